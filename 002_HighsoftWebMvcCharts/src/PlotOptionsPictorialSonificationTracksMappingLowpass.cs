/*
 * Groups the frequency and resonance sub-options of a low-pass filter setting and flattens them,
 * plus custom fields, into a Hashtable. Each sub-option is included only when its own IsDirty
 * finds content, so an untouched filter yields an empty table and the parent mapping leaves the
 * lowpass key out. The table is cached on its first non-empty build, and ToJSON serialises only
 * that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPictorialSonificationTracksMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cached table, returned unchanged by later ToHashtable calls once it holds entries.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsPictorialSonificationTracksMappingLowpass()
        {
            // Both sub-options start as empty instances, so neither is written until custom fields
            // are added to it.
            this.Frequency = this.Frequency_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new PlotOptionsPictorialSonificationTracksMappingLowpassResonance();
            CustomFields = new Hashtable();
        }
        public PlotOptionsPictorialSonificationTracksMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsPictorialSonificationTracksMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsPictorialSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        /// <summary>
        /// Returns the custom properties that are unknown by the wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The child's IsDirty fills its own cache before ToHashtable reads that cache back.
            if (Frequency.IsDirty(highcharts)) 
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts)) 
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            // Custom keys named frequency or resonance are skipped when the sub-option already
            // wrote that key.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// Building the table here also fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            Hashtable hashtable = ToHashtable(highcharts);
            
            if (hashtable.Count > 0)
            {
                return true;
            }
            
            return false;
        }
    }
}
