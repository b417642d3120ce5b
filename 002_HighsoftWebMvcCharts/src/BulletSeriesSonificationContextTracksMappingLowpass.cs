/*
 * Builds the lowpass filter options for a track mapping from two nested objects, Frequency and
 * Resonance, plus CustomFields, into a cached Hashtable. A child appears under its key only when
 * its IsDirty reports content, and custom keys fill only the keys still free. The parent mapping
 * calls IsDirty first, which fills this cache, then ToHashtable to fetch it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public BulletSeriesSonificationContextTracksMappingLowpass()
        {
            // Each child and its default twin are the same object; output depends on the child's
            // content through IsDirty, not on whether it was swapped out.
            this.Frequency = this.Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new Highsoft.Web.Mvc.Charts.BulletSeriesSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        public BulletSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private BulletSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public BulletSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private BulletSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {

            // Returns the cache unchanged once it holds anything, so property changes after that
            // point are lost to the output.
            if (this.h.Count > 0) {
                return this.h;
            }

            // IsDirty fills the child's cache first, so the following ToHashtable hands back that
            // same table, which is nested here.
            if (this.Frequency.IsDirty(highcharts)) { this.h.Add("frequency", this.Frequency.ToHashtable(highcharts)); }
            if (this.Resonance.IsDirty(highcharts)) { this.h.Add("resonance", this.Resonance.ToHashtable(highcharts)); }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom "frequency" or "resonance" key is skipped if the matching child has
                    // already written it.
                    if (!h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts) {

            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
