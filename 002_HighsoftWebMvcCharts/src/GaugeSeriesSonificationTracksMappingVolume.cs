/*
 * Wraps note volume mapping options, which exist here only as custom fields, and serializes them
 * through the cached field h. ToHashtable fills it, IsDirty tests it for entries, and ToJSON
 * writes it out with Json.NET.
 */
using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Note volume mapping for the track.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    public class GaugeSeriesSonificationTracksMappingVolume : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingVolume () {
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var obj in CustomFields.Keys) {
                    if ( !h.ContainsKey(obj) ) {
                        h.Add(obj, CustomFields[obj]);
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

		/// <summary>
		/// Because this calls ToHashtable, checking dirtiness also fills h, which lets a following
		/// ToJSON produce output.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}

}
