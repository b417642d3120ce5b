/*
 * Builds the lowpass filter mapping table by nesting the frequency and resonance child tables
 * under their own keys, then adding custom fields. Each child appears only when its IsDirty finds
 * entries. That check fills the child's cached table, so the ToHashtable call right after returns
 * the same object. The table h is kept once it holds entries, and ToJSON serializes only what has
 * already been placed in it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>The frequency at which the lowpass filter starts to take effect.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <p>Resonance of the filter.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Example: setting one custom field on Frequency gives frequency mapped to a one-entry
            // table, while an untouched Resonance adds no key.
            if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
            if (Resonance.IsDirty(highcharts)) { h.Add("resonance", Resonance.ToHashtable(highcharts)); }

            // Custom keys named frequency or resonance are ignored when that child was already
            // written.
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

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
