/*
 * Builds the lowpass filter table of a track mapping from nested frequency and resonance
 * parameters plus CustomFields. A nested object is included under its lowerCamel key only when its
 * own IsDirty reports content. The parent mapping nests the result under "lowpass". The output is
 * cached in h after the first call that yields an entry, and ToJSON reuses that cache without
 * rebuilding it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A lowpass instrument parameter.
    /// </summary>
    public class PlotOptionsWaterfallSonificationContextTracksMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cached output. Once it is filled, later changes to the nested objects or to CustomFields
        /// are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// A lowpass instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingLowpass()
        {
            // Each nested object starts as its shared default instance. Emission is decided by the
            // object's IsDirty, not by comparison with the default.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsWaterfallSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// A frequency instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// A resonance instrument parameter.
        /// </summary>
        public PlotOptionsWaterfallSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsWaterfallSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Keys are written in this order: frequency, resonance, then any custom keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns a non-empty cache directly. An empty cache means the table is rebuilt on
            // every call.
            if(this.h.Count > 0) {
                return this.h;
            }
            // The child's IsDirty populates the child's cache, and the next call returns that
            // cached table.
            if (Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts)) {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            // A custom key that matches "frequency" or "resonance" is skipped when the typed
            // parameter already wrote it.
            if(this.CustomFields.Count > 0) {
                foreach(object key in this.CustomFields.Keys) {
                    if(!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
                }
            }
            return this.h;            
        }
        /// <summary>
        /// Returns an empty string until h has been filled by ToHashtable or IsDirty.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if(this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";            
        }
        /// <summary>
        /// Checking for content also fixes the cached output.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
