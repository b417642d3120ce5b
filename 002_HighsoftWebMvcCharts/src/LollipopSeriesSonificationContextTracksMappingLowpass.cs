/*
 * Builds the lowpass part of a lollipop track mapping from nested frequency and resonance objects
 * and free-form CustomFields. A child appears only if its own table has entries. The table is
 * cached in h once it is non-empty and returned unchanged on later calls. ToJSON serializes only
 * that cache, so a build must come first.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class LollipopSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public LollipopSeriesSonificationContextTracksMappingLowpass() {
            this.Frequency = this.Frequency_DefaultValue = new LollipopSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new LollipopSeriesSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        public LollipopSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private LollipopSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public LollipopSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private LollipopSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            //If hashtable is empty, perform normal processing
            if (h.Count > 0) {
                return h;
            }

            // Neither child may be null; calling IsDirty first leaves the child's table cached, so
            // the following ToHashtable hands back the same instance.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            // Added last, so built-in "frequency" or "resonance" keys take precedence over custom
            // keys of the same name.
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
