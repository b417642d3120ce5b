/*
 * Builds the highpass part of a lollipop track mapping from two nested objects, frequency and
 * resonance, plus free-form CustomFields. It writes a child's key only when that child has
 * entries. The result is cached in h after the first non-empty build. If nothing is set anywhere,
 * the table stays empty and the parent Mapping leaves out "highpass".
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LollipopSeriesSonificationContextTracksMappingHighpass() {
            this.Frequency = this.Frequency_DefaultValue = new LollipopSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new LollipopSeriesSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }

        public LollipopSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private LollipopSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private LollipopSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            //If hashtable is empty, perform normal processing
            if (h.Count > 0) {
                return h;
            }

            // Frequency and Resonance must be non-null; each child's IsDirty builds its own table,
            // so the ToHashtable call right after returns that cached instance.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            // Runs after both children, so a custom key "frequency" or "resonance" is skipped when
            // that child already wrote one.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) { 
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
