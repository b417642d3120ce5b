using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A lowpass filter to apply to the note.
    /// </summary>
    public class PlotOptionsDumbbellSonificationContextTracksMappingLowpass : BaseObject
    {
        
        /// <summary>
        /// Pass-through for HashtableCollection
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// A lowpass filter to apply to the note.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingLowpass()
        {
            // Each child is also its own default, and whether it is written depends only on its
            // IsDirty result. Neither child may be set to null, or ToHashtable throws.
            this.Frequency_DefaultValue = Frequency = new PlotOptionsDumbbellSonificationContextTracksMappingLowpassFrequency();
            this.Resonance_DefaultValue = Resonance = new PlotOptionsDumbbellSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The frequency at which the filter starts to take effect.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingLowpassFrequency Frequency 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue 
        { 
            get; 
            set;
        }

        /// <summary>
        /// The resonance of the filter.
        /// </summary>
        public PlotOptionsDumbbellSonificationContextTracksMappingLowpassResonance Resonance 
        { 
            get; 
            set;
        }

        private PlotOptionsDumbbellSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue 
        { 
            get; 
            set;
        }

       
        /// <summary>
        /// You may store your own custom parameters on this object for use in events.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// The cached table is returned once it holds entries. Children are added as "frequency"
        /// and "resonance", each by reference to the child's own table. A child with nothing set is
        /// left out entirely rather than written as an empty object.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return this.h;
            }
            if (Frequency.IsDirty(highcharts)) {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                this.h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // A custom key named "frequency" or "resonance" is dropped when the matching child is
            // dirty. CustomFields must not be null.
            if (this.CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) { 
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// This does not build h. With no earlier ToHashtable or IsDirty call it returns an empty
        /// string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            this.ToHashtable(highcharts);
            return this.h.Count > 0;
        }
    }
}
