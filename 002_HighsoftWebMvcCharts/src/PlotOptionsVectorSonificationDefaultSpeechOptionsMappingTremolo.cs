/*
 * Builds the tremolo mapping options from two nested option objects, Depth and Speed, plus
 * caller-defined CustomFields. ToHashtable asks each child through IsDirty whether it has entries
 * and nests each non-empty child table under "depth" or "speed". It then adds the custom keys and
 * caches the result in h. IsDirty and ToJSON both depend on that cache, so ToJSON returns text
 * only after ToHashtable or IsDirty has run.
 */
using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {

        /// <summary>
        /// Constructor for PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremolo
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremolo()
        {
            Depth = Depth_DefaultValue = new PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        private Hashtable h = new Hashtable();

        /// <summary>
        ///     <para>Provides mapping options to control the relation between the data and
        /// the tremolo.</para>
        /// <para></para>
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }

        private PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>
        ///     <para>Provides mapping options to control the relation between the data and
        /// the tremolo.</para>
        /// <para></para>
        /// </summary>
        public PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }

        private PlotOptionsVectorSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An already-filled cache skips the rebuild, which also keeps the Add calls below from
            // throwing on keys like "depth" that are already present.
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty has already filled the child's own cache, so the following
            // ToHashtable call returns that same table, and h stores a reference to it.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Add custom fields (developer-defined fields, not available in Highcharts API).
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key named depth or speed is dropped when the matching child
                    // produced entries, because the child's table was added under that key first.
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

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
