/*
 * Builds the Hashtable and JSON form of an option object with two nested option objects, Depth and
 * Speed, and free-form CustomFields. ToHashtable first calls each child's IsDirty, which builds
 * and caches that child's own table, then stores the same table under "depth" or "speed", and
 * finally adds custom entries. The result is cached in h, IsDirty reports whether h has entries,
 * and ToJSON serializes only what h already holds.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultSpeechOptionsMappingTremolo : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private Hashtable h = new Hashtable();


        /// <summary>
        /// Mappings for tremolo depth.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }


        /// <summary>
        /// Mappings for tremolo speed.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public TilemapSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {


            Depth = Depth_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();

            Speed = Speed_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();

            CustomFields = new Hashtable();
        }


        /// <summary>
        /// Any custom field
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // With h non-empty, later changes to Depth, Speed or CustomFields no longer reach the
            // output.
            if (h.Count > 0)
            {
                return h;
            }

            // Whether a child is written depends on its content, so a freshly constructed, empty
            // Depth or Speed is left out.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // This runs after the children, so a custom key "depth" or "speed" survives only when
            // that child wrote nothing. For example, CustomFields {"speed": 3} with Speed empty
            // gives {"speed": 3}.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
