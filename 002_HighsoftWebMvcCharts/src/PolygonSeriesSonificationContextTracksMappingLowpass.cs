/*
 * Renders the lowpass part of a track mapping as a Hashtable of nested frequency and resonance
 * tables plus custom fields, which the parent mapping places under "lowpass". Each child is
 * checked with IsDirty before its ToHashtable is called. Both children hold only custom fields, so
 * lowpass stays empty, and is left out by the parent, unless a child or this object has custom
 * entries. The built table is kept in h.
 */
using System.Collections;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationContextTracksMappingLowpass()
        {
            // Creating both children here lets ToHashtable call into them directly; assigning null
            // to either property would make that call throw.
            this.Frequency = this.Frequency_DefaultValue = new PolygonSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PolygonSeriesSonificationContextTracksMappingLowpassResonance();

            /* Custom Fields */
            this.CustomFields = new Hashtable();
        }

        [JsonProperty("frequency")]
        public PolygonSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        [JsonProperty("resonance")]
        public PolygonSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PolygonSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>Custom fields in PolygonSeriesSonificationContextTracksMappingLowpass.</summary>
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
                // Example: Frequency.CustomFields = { value: 500 } gives { frequency: { value: 500
                // } }, while an empty Frequency adds nothing.
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            /* Custom Fields */
            if (this.CustomFields.Count > 0)
            {
                // Custom entries only fill keys that the named children did not write.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        /// <summary>
        /// True as soon as any child or custom field produced an entry; the call also fills the
        /// cache that ToJSON later reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
