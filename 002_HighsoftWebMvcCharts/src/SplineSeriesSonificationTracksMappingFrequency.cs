/*
 * Serializes this factor mapping purely from CustomFields. There are no named settings, so the
 * resulting table holds exactly the custom entries. An empty CustomFields makes IsDirty false, and
 * the parent Mapping then leaves out the "frequency" key.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Mapping a [Factor](highcharts/sonification/instruments/factor) 
	/// setting to a chart property.
	/// </summary>
	public class SplineSeriesSonificationTracksMappingFrequency : BaseObject {
		/// <summary>
		/// Filled on the first call that finds custom entries and returned unchanged afterwards, so
		/// entries added later are not seen.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMappingFrequency()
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
