/*
 * Builds the highpass part of a track mapping as a Hashtable holding nested frequency and
 * resonance tables plus any custom fields. Each child is asked IsDirty and then ToHashtable. Since
 * the children here carry only custom fields, a child appears only when its CustomFields is
 * non-empty. The result is cached in h, which the parent mapping stores under "highpass".
 */
using System.Collections;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationContextTracksMappingHighpass()
        {
            // Each child gets a fresh instance, so the dirty checks below can call into it
            // directly.
            this.Frequency = this.Frequency_DefaultValue = new PolygonSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PolygonSeriesSonificationContextTracksMappingHighpassResonance();

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        [JsonProperty("frequency")]
        public PolygonSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        [JsonProperty("resonance")]
        public PolygonSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracksMappingHighpass.</summary>
        [JsonExtensionData]
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Frequency.IsDirty(highcharts))
            {
                // The child's own cached table is stored, not a copy, so the child's h and this
                // entry are the same object.
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            /* Custom Fields */
            if (this.CustomFields.Count > 0)
            {
                // A custom key named "frequency" or "resonance" is skipped when the child of that
                // name already wrote it; with an empty Frequency, a custom "frequency" entry goes
                // through.
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            /* Custom Fields */

            return this.h;
        }

        /// <summary>
        /// Serializes the nested tables too, but only if h was already filled by ToHashtable or
        /// IsDirty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
