/*
 * Combines two nested settings objects and any custom fields into one Hashtable for the chart
 * options. Each child is asked IsDirty and, if it yields entries, its own cached table is stored
 * under "frequency" or "resonance". The result is cached in h, and ToJSON serializes only what
 * ToHashtable or IsDirty already put there.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class SonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SonificationDefaultInstrumentOptionsMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new SonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new SonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        public SonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private SonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private SonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
              return h;
            }

            // IsDirty already fills the child's cache, so the following ToHashtable call returns
            // that same table instead of rebuilding it.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom key named "frequency" or "resonance" is skipped when that child already
            // wrote it, but is used when that child was empty.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!(h.ContainsKey(key)))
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
                string serializedString = JsonConvert.SerializeObject(h);

                return serializedString;
            }

            return "";
        }

        /// <summary>
        /// True when at least one child or custom field gave an entry. An empty result leaves h
        /// empty, so a later call builds it again.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
