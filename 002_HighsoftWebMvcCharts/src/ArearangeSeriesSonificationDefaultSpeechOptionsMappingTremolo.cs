/*
 * Builds the tremolo part of the mapping from the Depth and Speed child objects and CustomFields.
 * Each child is nested under "depth" or "speed" only when its own table has entries. Custom keys
 * follow without replacing those, and the result is cached in h for the parent Mapping, which adds
 * it under "tremolo".
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremolo()
            : base()
        {
            // Depth and Speed begin as their own default instances. Replacing them works as long
            // as they stay non-null, since ToHashtable calls IsDirty on them.
            Depth = Depth_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return keeps the first non-empty build: if Depth gets entries after this
            // table was built, they are not added.
            if (h.Count > 0)
            {
                return h;
            }

            {
                // IsDirty builds the child's table as a side effect, so the ToHashtable call that
                // follows returns that cached table.
                if (Depth.IsDirty(highcharts))
                    h.Add("depth", Depth.ToHashtable(highcharts));
            }
            {
                if (Speed.IsDirty(highcharts))
                    h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Custom keys named "depth" or "speed" are skipped when the matching child already
            // wrote them.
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
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
