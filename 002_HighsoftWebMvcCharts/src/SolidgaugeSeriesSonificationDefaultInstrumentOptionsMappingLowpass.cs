/*
 * Serializes the lowpass mapping into a Hashtable by nesting the Frequency and Resonance child
 * tables whenever a child reports itself dirty, then appending custom entries. IsDirty returns
 * whether that table has any entry and, as a side effect, caches it in h. ToJSON only serializes
 * that cache and yields "" before either has run.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Reused across calls: after the first non-empty build the same instance is returned, and
        /// property changes made later are not seen.
        /// </summary>
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // Calling IsDirty builds and caches the child's table, so the ToHashtable call on the
            // next line returns that same instance.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    // Skips keys already set above, so a custom "resonance" entry only lands when
                    // Resonance produced nothing.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
