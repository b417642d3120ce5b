/*
 * Builds the option table for a filter setting with two nested parts, Frequency and Resonance,
 * plus free-form CustomFields. ToHashtable asks each child whether it has content and nests each
 * non-empty child table under its own key. It then adds custom entries and caches the result in h.
 * IsDirty and ToJSON both read through that cache, so ToJSON returns text only after ToHashtable
 * or IsDirty has run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }

        public Hashtable CustomFields { get; set; }
         private AreaSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
         private AreaSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Each instance gets its own child objects, so settings made on one filter object do
            // not appear in another.
            Frequency  = Frequency_DefaultValue = new AreaSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance  = Resonance_DefaultValue = new AreaSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty builds and caches the child's table, so the ToHashtable call
            // that follows returns that same table. Replacing Frequency or Resonance with null
            // makes these checks throw.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                // Keys written above take precedence: a custom "frequency" entry is dropped
                // whenever the Frequency child had content.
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
            // The output is built from the cached table, so a nested child appears here as a
            // nested JSON object.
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
