using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The lowpass filter applies to the timbre of the sound and removes the highs (cuts
    /// off frequencies below a certain position). Lower positions cut off more of the high
    /// sounds and less of the low sounds.
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracksMappingLowpass : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. Once it is non-empty, later edits to this object or to its
        /// children are not seen.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Options for the frequency mapping for the low pass filter.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Options for the resonance mapping for the low pass filter.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracksMappingLowpass class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingLowpass()
        {
            // Children are compared through IsDirty, not by reference, so a new default instance
            // emits nothing.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Nested tables are emitted only for dirty children. An empty result makes the parent omit
        /// "lowpass".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            // IsDirty builds and caches the child's table before the ToHashtable call below reads
            // it.
            if(this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));    
            }
            if(this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));    
            }
            // A custom key matching an emitted child key is skipped, so the typed child wins.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!this.h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);                    
                    }
                }            
            }
            return this.h;
        }
        /// <summary>
        /// Returns "" unless ToHashtable or IsDirty filled the cache beforehand.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
