using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Tremolo, rapid variations in volume, for an instrument track.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    public class GaugeSeriesSonificationTracksMappingTremolo : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingTremolo () {
			// Depth and Speed start as the same instances as their defaults and are never compared
			// by reference; their own IsDirty decides what is emitted.
			Depth = Depth_DefaultValue = new GaugeSeriesSonificationTracksMappingTremoloDepth();
			Speed = Speed_DefaultValue = new GaugeSeriesSonificationTracksMappingTremoloSpeed();
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// Volume tremolo depth/intensity.
        /// </summary>
        public GaugeSeriesSonificationTracksMappingTremoloDepth Depth { get; set; }

        private GaugeSeriesSonificationTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// Volume tremolo speed. How fast the volume fades in and out in the trmolo effect.
        /// </summary>
        public GaugeSeriesSonificationTracksMappingTremoloSpeed Speed { get; set; }

        private GaugeSeriesSonificationTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // Depth and Speed must not be null, since IsDirty is called on them. A child with no
            // entries is left out rather than emitted as an empty object.
            if (Depth.IsDirty(highcharts)) {
				h.Add("depth", Depth.ToHashtable(highcharts));
			}

			if (Speed.IsDirty(highcharts)) {
				h.Add("speed", Speed.ToHashtable(highcharts));
			}

            // A custom "depth" or "speed" key is ignored when that child was emitted.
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

		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}

}
