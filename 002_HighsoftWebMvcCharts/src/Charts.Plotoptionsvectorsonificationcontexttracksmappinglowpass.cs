/*
 * Assembles the option table for a filter from two nested option objects plus free-form custom
 * fields. ToHashtable asks each child IsDirty, which makes the child build and cache its own
 * table, then nests that same table under "frequency" or "resonance"; custom entries fill in the
 * rest. The finished table is cached in h, and ToJSON serializes only that cache, so a build must
 * come first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVectorSonificationContextTracksMappingLowpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationContextTracksMappingLowpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsVectorSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsVectorSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new System.Collections.Hashtable();;
        }

        /// <summary>
        ///     <para>
        ///         Lowpass filter frequency, for the v4 filter this has a range between 0
        ///         and 1.
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }

        private PlotOptionsVectorSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         For the V4 lowpass filter. Resonance of the lowpass filter, based on the
        ///         Q in the WebAudio biquad filter node.
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationContextTracksMappingLowpassResonance Resonance { get; set; }

        private PlotOptionsVectorSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Hide this option object from the API.
        ///     </para>
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // A null Frequency or Resonance makes these IsDirty calls throw
            // NullReferenceException.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach(object key in this.CustomFields.Keys)
                {
                    // A custom key equal to "frequency" or "resonance" is dropped when that child
                    // was added above, since Hashtable.Add would otherwise throw on the duplicate
                    // key; if the child was clean, the custom value is used.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Example: Frequency.CustomFields holds {"x": 0.5} and everything else is empty, so h
            // becomes {"frequency": {"x": 0.5}}.
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        /// <summary>
        /// Calling this builds the cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
