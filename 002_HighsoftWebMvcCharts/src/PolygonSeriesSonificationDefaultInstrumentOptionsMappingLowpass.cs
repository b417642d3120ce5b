/*
 * Builds the lowpass part of the option tree: the frequency and resonance child objects plus any
 * custom fields go into the cache table h, which Newtonsoft serializes. IsDirty fills h through
 * ToHashtable, and ToJSON serializes only once h is non-empty.
 */
using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Once h has any entry, ToHashtable returns it unchanged, so later property edits are not
        /// picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpass() : base()
        {
            Frequency = Frequency_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }

        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private PolygonSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>(Highcharts) Not implemented yet. Placeholder for offering a custom field option that is not available in Options.cs, or within setting precision when using arrays of Object types, e.g. data.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;

            // A child is nested only when its own table is non-empty. IsDirty has already filled
            // the child's cache, so the next call returns that same table.
            if (Frequency.IsDirty(highcharts))
                h.Add("frequency", Frequency.ToHashtable(highcharts));

            if (Resonance.IsDirty(highcharts))
                h.Add("resonance", Resonance.ToHashtable(highcharts));

            // Custom keys go in last and never overwrite. With Frequency unset and CustomFields
            // {"frequency": 5}, h gets "frequency" = 5. If Frequency had entries, the custom value
            // is skipped.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                    if (!h.ContainsKey(k))
                        h.Add(k, CustomFields[k]);
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? JsonConvert.SerializeObject(ToHashtable(highcharts)) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
