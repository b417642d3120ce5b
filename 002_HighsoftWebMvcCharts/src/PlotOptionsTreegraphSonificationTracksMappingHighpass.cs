using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The highpass filter applies to the timbre of the sound and removes the lows (cuts
    /// off frequencies above a certain position). Higher positions cuts off less of the
    /// high sounds and more of the low sounds.
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracksMappingHighpass : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. Later edits to this object or to its children are ignored
        /// once it is non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Options for the frequency mapping for the high pass filter.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <summary>
        /// Options for the resonance mapping for the high pass filter.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsTreegraphSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracksMappingHighpass class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingHighpass()
        {
            // Children are checked through IsDirty, not by reference, so a replacement default
            // instance emits nothing.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsTreegraphSonificationTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Nested tables are emitted only for dirty children. With neither child dirty and no
        /// custom fields, the parent omits "highpass".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            // IsDirty builds the child's cached table, and the ToHashtable call that follows
            // returns that same table.
            if(this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));    
            }
            if(this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));    
            }
            // Custom keys named "frequency" or "resonance" are skipped when the typed child
            // already emitted them.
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
        /// Returns "" unless the cache was filled first.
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
