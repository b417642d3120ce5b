/*
 * Collects the lowpass filter options of a speech mapping. The frequency and resonance parts are
 * each added under their key only when dirty, and CustomFields fills any remaining keys. The
 * result is cached in h, so the first non-empty build is what ToHashtable, IsDirty and ToJSON keep
 * returning.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpass()
        {
            // The parts begin as empty instances, which leaves the lowpass entry out of the
            // parent's output until something inside them is set.
            Frequency = Frequency_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            // The order of steps matters only for custom keys: nested parts are written first, so
            // they win over a custom key with the same name.
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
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
            // No build happens here; an unbuilt or empty table serializes to an empty string.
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
