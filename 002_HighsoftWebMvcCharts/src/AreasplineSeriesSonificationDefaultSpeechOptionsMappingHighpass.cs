/*
 * Assembles the highpass filter options of a speech mapping from two nested parts, frequency and
 * resonance. Each part is included only when its own IsDirty reports entries, and then
 * CustomFields keys not already present are added. The built table is cached in h and reused by
 * later calls, and ToJSON serializes only that cache.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Both parts start empty, so the filter is emitted only after one of them gets custom
            // keys or is replaced by a non-empty instance.
            Frequency = Frequency_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }


        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private AreasplineSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty already builds and caches the child's table, so the ToHashtable call here
            // returns that same object.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom key named frequency or resonance is ignored when the nested part has
            // already produced that key.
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
