using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Animation duration or options to apply when hovering out from a point.
	/// </summary>
	public class TilemapSeriesStatesSelectAnimation : BaseObject
	{
		/// <summary>
		/// Cached result, reused once filled.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Animation duration or options to apply when hovering out from a point.
		/// </summary>
		public TilemapSeriesStatesSelectAnimation()
		{
			// Default duration is 0, so any nonzero value, or null, is written.
			this.Duration = this.Duration_DefaultValue = 0;
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// Animation duration.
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
			// Returns an empty string until ToHashtable has filled the cache.
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
