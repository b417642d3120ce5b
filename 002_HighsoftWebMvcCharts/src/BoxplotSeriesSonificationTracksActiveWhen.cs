using System;
using System.Collections;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Data property and operator for when the sonification track should play.
    /// </summary>
    public class BoxplotSeriesSonificationTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache of the key/value table; once it holds entries, later edits to the thresholds or
        /// Prop are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// All thresholds default to null, so any number, including zero, counts as set and is
        /// written.
        /// </summary>
        public BoxplotSeriesSonificationTracksActiveWhen()
        {
            {
                double? local = null;
                CrossingDown = local;
                CrossingDown_DefaultValue = local;
            }
            {
                double? local = null;
                CrossingUp = local;
                CrossingUp_DefaultValue = local;
            }
            {
                double? local = null;
                Max = local;
                Max_DefaultValue = local;
            }
            {
                double? local = null;
                Min = local;
                Min_DefaultValue = local;
            }
            {
                // Prop defaults to an empty string; setting it to null counts as a change and
                // writes a null "prop" entry.
                var local = "";
                Prop = local;
                Prop_DefaultValue = local;
            }
            CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// This option is a more atomic version of min and max.
        /// Conditions also works like an if statement on a stick.
        /// If crossingDown is true, the track will play whenever the property is decreasing through this value.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        
        /// <summary>
        /// This option is a more atomic version of min and max.
        /// Conditions also works like an if statement on a stick.
        /// If crossingUp is true, the track will play whenever the property is increasing through this value.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        
        /// <summary>
        /// Maximum value for this track to play.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        
        /// <summary>
        /// Minimum value for this track to play.
        /// If this track crosses min, it will start playing.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        
        /// <summary>
        /// Name of the property who's value triggers the track.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        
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
            
            // Nullable doubles compare by value here, so setting a threshold back to null leaves
            // it out.
            if (CrossingDown != CrossingDown_DefaultValue) {
            h.Add("crossingDown", CrossingDown);
            }
            
            if (CrossingUp != CrossingUp_DefaultValue) {
            h.Add("crossingUp", CrossingUp);
            }
            
            if (Max != Max_DefaultValue) {
            h.Add("max", Max);
            }
            
            if (Min != Min_DefaultValue) {
            h.Add("min", Min);
            }
            
            if (Prop != Prop_DefaultValue) {
            h.Add("prop", Prop);
            }
            
            // Custom fields fill only keys not already written from a typed property.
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
            // Calling this fills the cache, fixing the written values from this point on.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
