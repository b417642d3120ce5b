/*
 * Assembles the lowpass filter settings from a Frequency child, a Resonance child and
 * CustomFields. Each child is included under its key only when its IsDirty reports content. That
 * IsDirty call builds and caches the child's table, which ToHashtable then returns. Custom keys
 * are added afterwards and never override a child already written. The result is cached in h, and
 * ToJSON serializes only that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    
    
    public class WordcloudSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public WordcloudSeriesSonificationContextTracksMappingLowpass()
        {
            // Children start as the same instances as their _DefaultValue twins. Whether they are
            // emitted is decided by IsDirty, not by comparing against those twins.
            this.Frequency = this.Frequency_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new WordcloudSeriesSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new System.Collections.Hashtable();;
        }
        
        public WordcloudSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Reuses the cache once it is non-empty, so edits made after that build are not
            // reflected.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            
            if (this.Frequency.IsDirty(highcharts)) 
            {
                // Returns the table that the preceding IsDirty call already built for this child.
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            
            if (this.Resonance.IsDirty(highcharts)) 
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            
            if ((this.CustomFields.Count > 0)) 
            {
                // Example: CustomFields["frequency"] = 5 is ignored if Frequency was emitted, and
                // written if Frequency had no entries.
                foreach (object key in this.CustomFields.Keys) 
                {
                    if (!this.h.ContainsKey(key)) 
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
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

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
