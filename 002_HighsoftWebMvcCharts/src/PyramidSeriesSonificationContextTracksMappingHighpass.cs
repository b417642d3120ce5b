/*
 * Builds the highpass-filter part of a sonification mapping from two nested option objects,
 * Frequency and Resonance, plus custom fields. ToHashtable asks each child IsDirty, which fills
 * that child's own cached table, and then nests that table under "frequency" or "resonance".
 * Custom fields follow and cannot replace those keys. The result is cached in h, so the first call
 * that produces any content fixes the output, which the mapping class places under "highpass".
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Highpass filter applied to each note.</p>
    /// </summary>
    public class PyramidSeriesSonificationContextTracksMappingHighpass: BaseObject
    {
        /// <summary>
        /// Shared output cache: ToHashtable fills and returns it, ToJSON serializes it, and IsDirty
        /// tests its size.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>Initializes a new instance of the <see cref="PyramidSeriesSonificationContextTracksMappingHighpass" /> class.</summary>
        public PyramidSeriesSonificationContextTracksMappingHighpass()
        {
            // The property and its _DefaultValue point at the same fresh instance. ToHashtable
            // decides by the child's IsDirty, not by comparing against these.
            this.Frequency = this.Frequency_DefaultValue = new PyramidSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PyramidSeriesSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// <p>The center frequency of the highpass filter.</p>
        /// </summary>
        /// <value>The frequency.</value>
        public PyramidSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private PyramidSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// <p>The resonance of the highpass filter.</p>
        /// </summary>
        /// <value>The resonance.</value>
        public PyramidSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private PyramidSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// <p>x Specifies CustomFields.</p>
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return this.h;
            }
            
            // Example: Frequency.CustomFields {"k": 1} with nothing else set gives h {"frequency":
            // {"k": 1}}. The inner table is the child's own cached Hashtable, stored by reference.
            if(this.Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if(this.Resonance.IsDirty(highcharts)) {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            // A custom key named "frequency" or "resonance" is dropped when that child already
            // produced output, because the typed entry was added first.
            if(this.CustomFields.Count > 0) {
                foreach(var field in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(field)) {
                        this.h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
