/*
 * Builds the lowpass part of a packed-bubble sonification instrument mapping as a Hashtable for
 * JSON output. It holds a frequency child object, a resonance child object and free-form custom
 * fields. ToHashtable asks each child whether it is dirty and nests the child's own table under
 * its key only when it is, then adds the custom fields. The result is cached in h once it has any
 * entry, so later property changes are not seen. ToJSON only serializes what an earlier
 * ToHashtable or IsDirty call left there.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // The current and default values point at the same instance, but the children are
            // judged by their IsDirty result, not by comparison with these defaults.
            Frequency = Frequency_DefaultValue = new PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpassFrequency(); 
            Resonance = Resonance_DefaultValue = new PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpassResonance(); 
            CustomFields = new System.Collections.Hashtable();
        }

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned as is, while an empty one is rebuilt on every call.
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

            if (this.CustomFields.Count > 0) 
            {
                foreach (var item in this.CustomFields.Keys) 
                {
                    // Keys already set from named properties win over a custom field with the same
                    // key; the custom value is skipped.
                    if (!h.ContainsKey(item)) 
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
