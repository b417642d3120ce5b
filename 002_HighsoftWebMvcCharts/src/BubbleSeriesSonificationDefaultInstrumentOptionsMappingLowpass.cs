using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define a lowpass filter effect for the instrument.
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cache of written entries. It is returned unchanged once it holds anything.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Which property to get the frequency value from. Additional properties within the JSON file are preceeded with a dot (.). Use this when the property is of the type object to go deeper into that object.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        
        /// <summary>
        /// Which property to get the resonance value from. Additional properties within the JSON file are preceeded with a dot (.). Use this when the property is of the type object to go deeper into that object.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Both nested objects start empty and are compared via IsDirty, not to the default
        /// instances, so neither may be null.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();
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
            // A parent's IsDirty-then-ToHashtable sequence reaches this return. Rebuilding would
            // Add "frequency" twice and throw.
            if (h.Count > 0)
            {
                return h;
            }
        
            // Written only when Frequency holds custom fields. An untouched replacement is
            // skipped.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
        
            // Resonance follows the same rule: it is written only if it has entries.
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
        
            // Added after the filter options, so a custom "frequency" or "resonance" loses to a
            // written nested one.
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
            // Serializes only the cache, giving "" before any non-empty ToHashtable call.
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
