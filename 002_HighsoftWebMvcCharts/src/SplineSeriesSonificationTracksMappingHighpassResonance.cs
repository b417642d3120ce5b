/*
 * Supplies the "resonance" entry of a highpass mapping, taken entirely from CustomFields. An empty
 * CustomFields leaves IsDirty false, so the key is not written.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	public class SplineSeriesSonificationTracksMappingHighpassResonance : BaseObject {
		/// <summary>
		/// Returned as is once it holds any entry, so later CustomFields edits are not reflected.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMappingHighpassResonance()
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
		/// An empty string is returned until the cache has been built by ToHashtable or IsDirty.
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
