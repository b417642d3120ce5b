/*
 * Builds the lowpass filter entry of the mapping from nested frequency and resonance objects, and
 * each is nested only when its own IsDirty finds content. Custom fields fill any remaining keys.
 * Everything is kept in the h cache, which must be filled through ToHashtable or IsDirty before
 * ToJSON gives more than an empty string.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// The CustomFields property makes dynamic properties possible. This is used when the
        /// model don't contain a property. Normally used for plugins and themes.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Starts with two empty nested objects, so until one of them or CustomFields receives
        /// content, the mapping parent writes no lowpass key.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();

            CustomFields = new Hashtable();
        }

        /// <summary>
        /// An h that already holds entries comes back unchanged, while an empty one is rebuilt each
        /// time. For example, a custom field only on Resonance yields a table with just a resonance
        /// key.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Frequency.IsDirty(highcharts) == true)
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts) == true)
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            // A custom field named frequency or resonance is skipped when the typed object already
            // wrote that key, so the typed value is the one that survives.
            if (CustomFields.Count > 0)
            {
                foreach (var pair in CustomFields.Keys)
                {
                    if (!h.ContainsKey(pair))
                    {
                        h.Add(pair, CustomFields[pair]);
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
        /// Builds the table as a side effect, so the cache is ready when the parent then calls
        /// ToHashtable and when ToJSON runs.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
