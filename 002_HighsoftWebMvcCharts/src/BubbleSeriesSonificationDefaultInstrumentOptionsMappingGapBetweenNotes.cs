using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Gap in ms between each note when playing multiple notes. Can also be a map function that takes the number of simultaneous notes as the first argument and returns the gap.
    /// </summary>
    public class BubbleSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Cache of written entries. Only custom fields can land in it.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Contains all the custom fields that can be on the object.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Without custom fields this object stays clean and is left out of its parent.
        /// </summary>
        public BubbleSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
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
            // A filled cache is returned unchanged. Fields added to CustomFields afterwards are
            // ignored.
            if (h.Count > 0)
            {
                return h;
            }
        
            // Starting from an empty table with unique source keys, every custom field is copied.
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
            // Only serializes an already built cache. Otherwise it gives "".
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
