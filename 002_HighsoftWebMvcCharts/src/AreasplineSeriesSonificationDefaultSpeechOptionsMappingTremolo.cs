/*
 * Assembles the tremolo options of a speech mapping from its depth and speed parts, each stored
 * under its key only when its IsDirty finds entries. Any CustomFields keys not yet used follow.
 * The table is cached in h, and ToJSON serializes that cache without building it.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Depth and Speed begin empty, so tremolo appears in the parent only once one of them,
            // or CustomFields here, has entries.
            Depth = Depth_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Calling IsDirty first builds the child's table, and the ToHashtable call after it
            // returns that cached instance.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Example: if Speed is given one custom key and there is also a custom key named speed
            // here, only the nested speed table is kept, since that key is already present.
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
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
