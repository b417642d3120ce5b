using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>A specific animation configuration for when a series is inactive.</summary>
	public class TilemapSeriesStatesInactiveAnimation : BaseObject
	{
		/// <summary>
		/// Filled once by ToHashtable and then reused; later edits to Duration are not seen.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>A specific animation configuration for when a series is inactive.</summary>
		public TilemapSeriesStatesInactiveAnimation()
		{
			this.Duration = this.Duration_DefaultValue = 150;
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// Animation duration when a series is inactive.
		/// </summary>
		public double? Duration { get; set; }
		private double? Duration_DefaultValue { get; set; }
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			// Only a value other than 150 is written; setting 150 or leaving it unset writes
			// nothing.
			if (this.Duration != this.Duration_DefaultValue) {
				this.h.Add("duration", this.Duration);
			}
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
			// Reads only the cache, so ToHashtable must run first or this returns an empty string.
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
