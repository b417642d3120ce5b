using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for halo appearing around the hovered point.
	/// </summary>
	public class TilemapSeriesStatesSelectHalo : BaseObject
	{
		/// <summary>
		/// Cached result, reused once filled.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Options for halo appearing around the hovered point.
		/// </summary>
		public TilemapSeriesStatesSelectHalo()
		{
			// Attributes has no default, so any object assigned here is written as given.
			this.Attributes = this.Attributes_DefaultValue = null;
			this.Opacity = this.Opacity_DefaultValue = null;
			this.Size = this.Size_DefaultValue = 10;
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// A collection of SVG attributes to override the appearance of the
		///halo, for example `fill`, `stroke` and `stroke-width`.
		/// </summary>
		public object Attributes { get; set; }
		private object Attributes_DefaultValue { get; set; }
		/// <summary>Opacity for the halo unless a specific fill is overridden.</summary>
		public double? Opacity { get; set; }
		private double? Opacity_DefaultValue { get; set; }
		/// <summary>The pixel size of the halo.</summary>
		public double? Size { get; set; }
		private double? Size_DefaultValue { get; set; }
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			// Reference comparison on object: any non-null value counts as changed, whatever its
			// contents.
			if (this.Attributes != this.Attributes_DefaultValue) {
				this.h.Add("attributes", this.Attributes);
			}
			if (this.Opacity != this.Opacity_DefaultValue) {
				this.h.Add("opacity", this.Opacity);
			}
			// Only sizes other than 10 are written, including null.
			if (this.Size != this.Size_DefaultValue) {
				this.h.Add("size", this.Size);
			}
			// Custom fields only add keys not already written by the options above.
			if (this.CustomFields.Count > 0) {
				foreach (var key in CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
