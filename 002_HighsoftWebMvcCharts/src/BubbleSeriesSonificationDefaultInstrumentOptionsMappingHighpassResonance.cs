using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Which property to get the resonance value from. Additional properties within the JSON file are preceeded with a dot (.). Use this when the property is of the type object to go deeper into that object.
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        /// <summary>
        /// Cache of written entries. It can hold nothing but custom fields.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Stays clean, and is omitted by the highpass options, until a custom field is added.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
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
            // Once filled, the cache is returned as is. Later CustomFields changes are not seen.
            if (h.Count > 0)
            {
                return h;
            }
        
            // Every custom field is copied, since h starts empty and source keys cannot repeat.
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
            // Reads only the cache. An empty cache yields "".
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
            // Dirty exactly when CustomFields has entries. The cache is filled as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
