/*
 * Builds the highpass filter entry of the mapping from two nested option objects, frequency and
 * resonance. Each is added under its key only when its IsDirty reports content, and then any
 * custom fields whose keys are still free are added. The result is cached in h, which ToJSON
 * serialises and which IsDirty fills by calling ToHashtable.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// The CustomFields property makes dynamic properties possible. This is used when the
        /// model don't contain a property. Normally used for plugins and themes.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Both nested objects start empty, so a new highpass object is not dirty and the parent
        /// mapping leaves highpass out.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();

            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Returns h unchanged once it holds an entry, while an empty h is rebuilt on every call.
        /// If frequency and resonance are both left empty and there are no custom fields, the table
        /// is empty.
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
            
            // Custom keys are added only where frequency or resonance did not already take the
            // key, so a custom frequency entry is ignored when the typed Frequency is dirty.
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
        /// Builds the table to decide, so this call also fills h, and the parent's next ToHashtable
        /// call returns it from the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
