/*
 * Builds the high-pass filter options from two nested objects, Frequency and Resonance, plus
 * custom keys. Each child is embedded under its own key only if its IsDirty reports content, and
 * that call also fills the child's cache for the ToHashtable call that follows. The combined table
 * is cached in h, and the parent mapping includes "highpass" only when this table is non-empty.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class VariablepieSeriesSonificationTracksMappingHighpass : BaseObject
    {
        public VariablepieSeriesSonificationTracksMappingHighpass()
        {
            // Both children start as fresh instances, so a new object yields an empty table and is
            // omitted by its parent.
            Frequency = Frequency_DefaultValue = new VariablepieSeriesSonificationTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new VariablepieSeriesSonificationTracksMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        public VariablepieSeriesSonificationTracksMappingHighpassFrequency Frequency { get; set; }
        private VariablepieSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public VariablepieSeriesSonificationTracksMappingHighpassResonance Resonance { get; set; }
        private VariablepieSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();
        /// <summary>
        /// e.g. with only Resonance.CustomFields set, the result has a single "resonance" key
        /// holding the child's table.
        /// </summary>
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

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys named "frequency" or "resonance" are skipped when that child was
                    // already written.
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
                // Serializes the cached table only; it must be built first through ToHashtable or
                // IsDirty.
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
