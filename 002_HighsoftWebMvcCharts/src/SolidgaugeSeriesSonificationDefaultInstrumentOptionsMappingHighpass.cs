/*
 * Builds the option table for a highpass mapping. ToHashtable asks the Frequency and Resonance
 * children whether they hold anything, nests each non-empty child table under its key, and then
 * adds custom entries. The result is cached in h, and IsDirty fills that cache. ToJSON serializes
 * only what the cache already holds, so ToHashtable or IsDirty must run before it.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty; once it has any entry, later property
        /// edits are no longer read.
        /// </summary>
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is not cached, so an object that is still empty is rebuilt on every
            // call.
            if (h.Count > 0) {
                return h;
            }
            if (this.Frequency.IsDirty(highcharts))
            {
                // Stores the child's own cached table, not a copy; Frequency must be non-null when
                // this runs.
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
                    if (!h.ContainsKey(customField))
                    {
                        // Custom keys never override known ones: a custom "frequency" entry is
                        // dropped when Frequency was written above, but kept when Frequency
                        // produced nothing.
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
