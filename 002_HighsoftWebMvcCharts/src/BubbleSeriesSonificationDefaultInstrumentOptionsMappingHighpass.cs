using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define a highpass filter effect for the instrument.
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache of written entries, returned unchanged once non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Which property to get the frequency value from. Additional properties within the JSON file are preceeded with a dot (.). Use this when the property is of the type object to go deeper into that object.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// Which property to get the resonance value from. Additional properties within the JSON file are preceeded with a dot (.). Use this when the property is of the type object to go deeper into that object.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Both nested objects start empty and are judged by IsDirty, never against the default
        /// instances. Neither may be set to null.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Returns a Hashtable representation of the object.
        /// </summary>
        /// <returns>
        /// A hashtable representation of the object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Needed because a parent calls IsDirty and then ToHashtable. A rebuild would Add
            // "frequency" a second time and throw.
            if (h.Count > 0)
            {
                return h;
            }
        
            // Written only when Frequency holds custom fields. A replacement instance with none
            // writes nothing.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
        
            // Same rule for Resonance: it is written only when it has entries.
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
        
            // Added after the filter options, so a custom "frequency" or "resonance" is dropped
            // when the nested one was written.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Do not add the custom field if it already exists in the list
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
        
            return h;
        }
        
        /// <summary>
        /// Returns a JSON string representation of the object.
        /// </summary>
        /// <returns>
        /// A JSON string representation of the object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache only. It returns "" before any non-empty ToHashtable call.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        /// <summary>
        /// States whether any of the properties on the object has been set.
        /// </summary>
        /// <returns>
        /// True if any property is been set. False otherwise.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Also fills the caches of Frequency and Resonance.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
