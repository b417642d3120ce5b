/*
 * Builds the option table for a filter setting made of a Frequency child, a Resonance child and
 * free-form CustomFields. ToHashtable nests each child's table only when that child reports
 * content, adds custom entries under keys still free, and caches everything in h. ToJSON
 * serializes that cache, so it needs a prior ToHashtable or IsDirty call to return anything but an
 * empty string.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }

        public Hashtable CustomFields { get; set; }
         private AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
         private AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsMappingLowpass()
        {
            // Fresh child objects per instance keep two lowpass settings from sharing the same
            // nested options.
            Frequency  = Frequency_DefaultValue = new AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Resonance  = Resonance_DefaultValue = new AreaSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }

            // Order matters: the children are checked first, so their keys exist before the custom
            // entries are merged. A null child makes this check throw.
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
                // Example: with Resonance holding content and CustomFields containing "resonance"
                // and "extra", only "extra" is added, and the child table stays under "resonance".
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
            // Newtonsoft serializes nested child tables as nested JSON objects.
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
