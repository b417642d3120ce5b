using System;
using System.Collections;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Configuration of for a lowpass filter in a sonification track's mapping.
    /// </summary>
    public class BoxplotSeriesSonificationTracksMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cache of the table; once it holds entries, edits to Frequency or Resonance are no longer
        /// reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public BoxplotSeriesSonificationTracksMappingLowpass()
        {
            {
                // Default shares the instance, so change is seen only through the nested IsDirty.
                Frequency = new BoxplotSeriesSonificationTracksMappingLowpassFrequency();
                Frequency_DefaultValue = Frequency;
            }
            {
                Resonance = new BoxplotSeriesSonificationTracksMappingLowpassResonance();
                Resonance_DefaultValue = Resonance;
            }
            CustomFields = new Hashtable();
        }
        
        public BoxplotSeriesSonificationTracksMappingLowpassFrequency Frequency { get; set; }
        private BoxplotSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        
        public BoxplotSeriesSonificationTracksMappingLowpassResonance Resonance { get; set; }
        private BoxplotSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        /// <summary>
        /// You may use this boundary to apply custom fields
        /// directly with Newtonsoft JSON serializer. 
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// This method constructs a Hashtable that
        /// represents the Highcharts object structure.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A Hashtable with properties as keys.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            
            // Nested groups are written only when they produce entries, so an untouched filter
            // yields no "lowpass" key.
            if (Frequency.IsDirty(highcharts)) {
            h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts)) {
            h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            // Custom fields add only keys not already written for frequency or resonance.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {   
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }

        /// <summary>
        /// This method constructs a JSON string based on ToHashtable()
        /// which is later parsed and rendered in on the browser.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A string that represents a JSON object
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This method decides whether the Object is dirty or not.
        /// </summary>
        /// <param name="highcharts">
        /// The Highcharts C# wrapper, necessary for internal configuration
        /// to properly render. 
        /// </param>
        /// <returns>
        /// A boolean that decides whether the Object is dirty or not.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            // Dirty when either nested group or a custom field yields an entry; the check fills
            // the cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
