using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Configuration of pitch for a sonification track's mapping.
    /// </summary>
    public class BoxplotSeriesSonificationTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cache of the table; once it holds entries, later edits to the pitch options are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public BoxplotSeriesSonificationTracksMappingPitch()
        {
            {
                var local = "y";
                MapTo = local;
                MapTo_DefaultValue = local;
            }
            {
                var local = "c6";
                Max = local;
                Max_DefaultValue = local;
            }
            {
                var local = "c2";
                Min = local;
                Min_DefaultValue = local;
            }
            {
                // Scale is compared by reference, so adding items to this default list is not seen
                // as a change; assigning a new list is, even an empty one.
                var local = new List<double>{};
                Scale = local;
                Scale_DefaultValue = local;
            }
            {
                var local = "yAxis";
                Within = local;
                Within_DefaultValue = local;
            }
            CustomFields = new Hashtable();
        }
        
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        
        /// <summary>
        /// Declare an alternate scale by supplying map values and frequencies.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        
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
            
            // Strings compare by value, so setting MapTo back to "y" leaves it out.
            if (MapTo != MapTo_DefaultValue) {
            h.Add("mapTo", MapTo);
            }
            
            if (Max != Max_DefaultValue) {
            h.Add("max", Max);
            }
            
            if (Min != Min_DefaultValue) {
            h.Add("min", Min);
            }
            
            // A replaced list is written as a JSON array of numbers; a null list counts as a
            // change and is written as null.
            if (Scale != Scale_DefaultValue) {
            h.Add("scale", Scale);
            }
            
            if (Within != Within_DefaultValue) {
            h.Add("within", Within);
            }
            
            // Custom fields add only keys not already written from the typed pitch options.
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
            // Dirty when any pitch option differs from its default or a custom field exists; the
            // check fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
