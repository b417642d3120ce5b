/*
 * Groups two nested option objects, Frequency and Resonance, into the table that the track mapping
 * nests under "highpass". ToHashtable adds each one under "frequency" or "resonance" only if its
 * IsDirty reports a non-empty table. It then appends custom fields whose keys are still free and
 * caches everything in h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Highsoft.Web.Mvc.Charts;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class VennSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        Hashtable h = new Hashtable();

        public VennSeriesSonificationContextTracksMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new VennSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new VennSeriesSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new System.Collections.Hashtable();
        }
        public VennSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        VennSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public VennSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        VennSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
        /// <summary>
        /// custom parameters
        ///</summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached table is returned, and changes to
            // Frequency, Resonance or CustomFields made afterwards are ignored.
            if (h.Count > 0)
            {
                return h;
            }

            // If only Resonance has custom fields, the result holds just "resonance". With neither
            // object set, the table stays empty and the parent omits "highpass".
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom key named "frequency" or "resonance" is skipped when the nested object has
            // already produced that key.
            if (CustomFields.Count > 0)
            {
                foreach (string key in CustomFields.Keys)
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
            return h.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : ("");
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
