/*
 * Builds the lowpass mapping from two nested option objects plus custom fields. A child is written
 * only when its own IsDirty reports entries, and its table is nested under "frequency" or
 * "resonance", giving nested JSON.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationContextTracksMappingLowpass : BaseObject {
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationContextTracksMappingLowpass() {
            // Each child and its default start as the same instance. The check below uses the
            // child's IsDirty rather than comparing references, so replacing a child with a fresh
            // empty one still writes nothing.
            Frequency = Frequency_DefaultValue = new ItemSeriesSonificationContextTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new ItemSeriesSonificationContextTracksMappingLowpassResonance();
            CustomFields = new Hashtable();
        }
        public ItemSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private ItemSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public ItemSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private ItemSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // IsDirty already builds and caches the child's table, so the ToHashtable call that
            // follows returns that same object.
            if(Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if(Resonance.IsDirty(highcharts)) {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0) {
                // Named keys go in first, so a custom field called "frequency" or "resonance" is
                // skipped whenever the matching child was written.
                foreach(var k in CustomFields.Keys) {
                    if(!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        internal override String ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override Boolean IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
