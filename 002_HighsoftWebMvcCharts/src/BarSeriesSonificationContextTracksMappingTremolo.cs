/*
 * Produces the tremolo settings of a sonified note as a hashtable, which the mapping object nests
 * under "tremolo". The depth and speed children are included only when their IsDirty is true,
 * followed by custom fields on keys not yet taken. Whatever lands in h is kept and returned on
 * every later call.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class BarSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        /// <summary>
        /// Filled lazily: ToJSON serializes it only after ToHashtable or IsDirty has put something
        /// in it, and returns an empty string otherwise.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new Highcharts BarSeriesSonificationContextTracksMappingTremolo object.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingTremolo()
        {
            Depth = Depth_DefaultValue = new BarSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue = new BarSeriesSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// None.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private BarSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        /// None.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private BarSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        /// <summary>
        /// Custom property hashtable. Use when there is a need to set custom properties that are
        /// not a part of the object model.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty table skips every check below, so reassigning Depth or Speed
            // after the first build changes nothing.
            if (h.Count > 0) 
            {
                return h;
            }

            // Depth is dereferenced without a null check, so it must not be set to null.
            if (Depth.IsDirty(highcharts)) 
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
                                    if (Speed.IsDirty(highcharts)) 
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0) 
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) 
        {
            // True exactly when ToHashtable has content, and calling this builds the cache as a
            // side effect.
            return ToHashtable(highcharts).Count > 0; 
        }
    }
}
