/*
 * Produces the "pan" part of a track mapping from CustomFields alone. The table holds exactly the
 * custom entries present at the first build. An empty CustomFields makes the parent Mapping omit
 * "pan".
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Mapping a [Pan 
	/// effect](highcharts/sonification/instruments/effect/pan) setting to a 
	/// chart property.
	/// </summary>
	public class SplineSeriesSonificationTracksMappingPan : BaseObject {
		/// <summary>
		/// Returned as is after the first non-empty build, so later CustomFields changes are not
		/// reflected.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMappingPan()
		{
			this.CustomFields = new System.Collections.Hashtable();
		}


		public System.Collections.Hashtable CustomFields { get; set; }
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (h.Count > 0) {
				return h;
			}
			
			if (CustomFields.Count > 0)
                {
				foreach (object key in CustomFields.Keys)
				{
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Returns an empty string until an earlier ToHashtable or IsDirty call has filled h.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return  ToHashtable(highcharts).Count > 0;
		}
	}
}
