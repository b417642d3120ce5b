/*
 * Builds the option table for a low-pass filter mapping from two nested children, frequency and
 * resonance, plus any CustomFields entries. Each child is included only when its IsDirty reports
 * entries, so an untouched filter produces an empty table and the caller's own IsDirty leaves it
 * out. The result is cached in h at the first non-empty build. ToJSON depends on that cache, so it
 * must follow a ToHashtable or IsDirty call.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Shared between ToHashtable and ToJSON; it stays empty until a build finds at least one
        /// setting.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table means that later changes to the children or to
            // CustomFields are not reflected.
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty on the child already fills the child's cache, so the following ToHashtable
            // call returns that same table for nesting.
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
                    // The ContainsKey check gives the named children priority over same-named
                    // custom keys and keeps Hashtable.Add from throwing on a duplicate key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
