/*
 * Builds the option table for a tremolo setting made of a Depth child, a Speed child and free-form
 * CustomFields. ToHashtable nests each child's table under "depth" or "speed" only when that child
 * reports content, then merges custom entries, caching the whole result in h. ToJSON serializes
 * that cache, so it depends on an earlier ToHashtable or IsDirty call.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }

        
        public AreaSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }

        public Hashtable CustomFields { get; set; }
         private AreaSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
         private AreaSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Each instance creates its own Depth and Speed objects, so nested options are not
            // shared between tremolo settings.
            Depth  = Depth_DefaultValue = new AreaSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed  = Speed_DefaultValue = new AreaSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty builds and caches the child's table, which the next line then
            // nests. Setting Depth or Speed to null makes this throw.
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
                // A custom "depth" or "speed" entry is dropped if the matching child already wrote
                // that key.
                foreach (var cp in CustomFields.Keys)
                {
                    if (!h.ContainsKey(cp))
                    {
                        h.Add(cp, CustomFields[cp]);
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

        /// <summary>
        /// Non-empty if either child or any custom entry produced output, and the call also fills
        /// the cache used by ToJSON.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {

            return ToHashtable(highcharts).Count > 0;

        }


    }
}
