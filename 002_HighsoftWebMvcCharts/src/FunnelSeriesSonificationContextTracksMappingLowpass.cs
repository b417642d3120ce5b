using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Groups the lowpass filter settings. The parent writes "lowpass" only when Frequency,
    /// Resonance or custom fields yield at least one entry.
    /// </summary>
    public class FunnelSeriesSonificationContextTracksMappingLowpass : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public FunnelSeriesSonificationContextTracksMappingLowpass()
        {
            Frequency_DefaultValue = Frequency = new FunnelSeriesSonificationContextTracksMappingLowpassFrequency();
            Resonance_DefaultValue = Resonance = new FunnelSeriesSonificationContextTracksMappingLowpassResonance();
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        // Gets or sets the frequency of the note within a sonification context track.
        public FunnelSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private FunnelSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        
        // Gets or sets the resonance of the note within a sonification context track.
        public FunnelSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private FunnelSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        // Gets or sets a dictionary holding custom fields so that the partners can implement properties not exposed here yet
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each child is added only when dirty. A custom field named "frequency" or "resonance" is
        /// dropped when the typed child of that name is dirty.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty result is returned from the cache. Changes to children after that point
            // do not show up.
            if (h.Count > 0)
                return h;
                
            
            if(Frequency.IsDirty(highcharts)) h.Add("frequency", Frequency.ToHashtable(highcharts));
            if(Resonance.IsDirty(highcharts)) h.Add("resonance", Resonance.ToHashtable(highcharts));
            if(CustomFields.Count > 0)
                foreach (var key in CustomFields.Keys)
                if (!h.ContainsKey(key))
                    h.Add(key, CustomFields[key]);

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /*
         * IsDirty
         */
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
