using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Which property to get the frequency value from. Additional properties within the JSON file are preceeded with a dot (.). Use this when the property is of the type object to go deeper into that object.
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        /// <summary>
        /// Cache of written entries. With no named options, it only ever holds custom fields.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// With no custom fields this object is never dirty, so its parent omits it.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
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
            // Once filled, the cache is returned as is. Custom fields added later do not appear.
            if (h.Count > 0)
            {
                return h;
            }
        
            // h is empty here and Hashtable keys are unique, so the result is a straight copy of
            // CustomFields.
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
            // Returns "" unless ToHashtable already cached entries.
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
            // True exactly when CustomFields is non-empty. Fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
