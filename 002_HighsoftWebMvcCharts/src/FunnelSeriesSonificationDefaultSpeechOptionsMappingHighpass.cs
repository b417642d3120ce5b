/*
 * Builds the option table for a high-pass filter mapping from two nested objects, Frequency and
 * Resonance, plus free-form CustomFields. ToHashtable first asks each child IsDirty and nests only
 * a child table that has entries under its key. It then copies the custom entries whose keys are
 * not yet taken. The result is cached in h, so ToJSON returns an empty string until ToHashtable or
 * IsDirty has filled that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// Cache of the built table; once it holds any entry it is returned as-is, so property
        /// changes made after that are not reflected.
        /// </summary>
        private Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty builds and caches the child's table, so the following ToHashtable call on
            // the same child returns that same Hashtable instance, which is nested directly.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add(@"frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add(@"resonance", Resonance.ToHashtable(highcharts));
            }
            // Custom keys named frequency or resonance are dropped when the typed child already
            // wrote that key.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
