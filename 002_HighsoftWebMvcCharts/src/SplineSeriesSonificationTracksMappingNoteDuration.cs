/*
 * Produces the "noteDuration" part of a track mapping using only CustomFields. The table copies
 * the custom entries as they stand at the first build. With none, IsDirty is false and the parent
 * Mapping leaves the key out.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Mapping a [NoteDuration 
	/// factor](highcharts/sonification/instruments/factor/noteduration) 
	/// setting to a chart property.
	/// </summary>
	public class SplineSeriesSonificationTracksMappingNoteDuration : BaseObject {
		/// <summary>
		/// Cached output, returned unchanged once non-empty, so entries added to CustomFields later
		/// never appear.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMappingNoteDuration()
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
		/// Returns an empty string until ToHashtable or IsDirty has filled the cache.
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
