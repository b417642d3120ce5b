/*
 * Builds the highpass part of the mapping from two child objects, Frequency and Resonance, and
 * CustomFields. Each child is nested under "frequency" or "resonance" only when its IsDirty is
 * true, and CustomFields fill in the rest. The result is cached in h; IsDirty reports whether it
 * has entries, and ToJSON serializes it only after one of those calls.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            // Each _DefaultValue points to the same instance as its public property; ToHashtable
            // never compares with them and judges a child by its IsDirty alone.
            Frequency = Frequency_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // IsDirty already builds the child's table, so the next ToHashtable returns that
            // cached table. For example, Frequency.CustomFields["a"] = 1 yields h = { frequency: {
            // a: 1 } }.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency",Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance",Resonance.ToHashtable(highcharts));
            }
            // CustomFields logic
            if (CustomFields.Count > 0) {
                // Child entries come first, so a custom key "resonance" is dropped when Resonance
                // is dirty.
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        // ReSharper disable once FunctionComplexityOverflow
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
} // namespace Highsoft.Web.Mvc.Charts
