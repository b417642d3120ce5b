using Newtonsoft.Json;
using System.Collections;
using System.CodeDom.Compiler;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Groups the lowpass filter settings. It is emitted only when its frequency, its resonance or
    /// its custom fields produce output.
    /// </summary>
    public class PlotOptionsColumnSonificationTracksMappingLowpass : BaseObject
    {
        
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingLowpass()
        {
            // Children double as their own defaults, so emission depends on each child's IsDirty
            // result, not on the child being replaced.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsColumnSonificationTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsColumnSonificationTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The frequency cutoff of the lowpass filter.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingLowpassFrequency Frequency { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingLowpassFrequency Frequency_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// (Highcharts, Highmaps, Highstock, Gantt Supported only)
        /// The resonance of the lowpass or highpass filters. When filters are chained, it is useful to bump this up for each step to compensate for the ears being more sensitive to sound in the upper frequency registers.
        /// </summary>
        public PlotOptionsColumnSonificationTracksMappingLowpassResonance Resonance { get ; set; }
        /// <summary>
        /// The default attribute value, see the setter for details.
        /// </summary>
        private PlotOptionsColumnSonificationTracksMappingLowpassResonance Resonance_DefaultValue 
        {
            get; set;
        }
        
        
        /// <summary>
        /// Map of custom fields.
        /// </summary>
        public Hashtable CustomFields { get ; set; }
        
        /// <summary>
        /// Gets the hashtable representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A hashtable representation of the js object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cached table is returned as is. Later changes to children or custom
            // fields are not reflected.
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty fills the child's cache, and ToHashtable then returns that same table
            // object.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    {
                        // A custom field named "frequency" or "resonance" is skipped when the
                        // typed child already wrote that key.
                        if (!h.ContainsKey(item))
                        {
                            h.Add(item, CustomFields[item]);
                        }
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Gets the JSON representation of the js object
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        /// A JSON representation of the js object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string until ToHashtable or IsDirty has populated the cache.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        /// <summary>
        /// Determines whether the specified object is dirty i.e. has one or more changed attributes
        /// </summary>
        /// <param name="highcharts">highcharts object path for formatting</param>
        /// <returns>
        ///   <c>true</c> if the specified object has one or more changed attributes; otherwise, <c>false</c>.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any child or custom field produced a key. The call also caches the result.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
