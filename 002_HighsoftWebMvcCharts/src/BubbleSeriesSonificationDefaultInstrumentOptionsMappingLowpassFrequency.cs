using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Which property to get the frequency value from. Additional properties within the JSON file are preceeded with a dot (.). Use this when the property is of the type object to go deeper into that object.
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// Cache of written entries. Only custom fields can appear in it.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// With CustomFields empty, this object is never dirty and the lowpass options leave it
        /// out.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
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
            // The filled cache is reused, so fields added to CustomFields afterwards are not
            // written.
            if (h.Count > 0)
            {
                return h;
            }
        
            // The target is empty and the source keys are unique, so every custom field is copied.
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
            // Returns "" unless an earlier ToHashtable call cached entries.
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
