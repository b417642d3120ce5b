/*
 * Mirrors the highpass structure for the lowpass mapping. Frequency and Resonance child objects
 * are nested under "frequency" and "resonance" only when dirty, followed by any CustomFields keys
 * not already taken. The combined table is cached in h, which IsDirty checks and ToJSON
 * serializes.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // Both children start as fresh empty objects, so a new instance produces an empty
            // table and IsDirty is false until something is set below it.
            Frequency = Frequency_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // A null Frequency or Resonance throws here. Each child is built once by IsDirty, and
            // ToHashtable then reuses its cached table.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency",Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance",Resonance.ToHashtable(highcharts));
            }
            // CustomFields logic
            if (CustomFields.Count > 0) {
                // Example: CustomFields { "frequency": 5 } with a dirty Frequency keeps the child
                // table and skips the 5; with a clean Frequency the 5 is used.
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
