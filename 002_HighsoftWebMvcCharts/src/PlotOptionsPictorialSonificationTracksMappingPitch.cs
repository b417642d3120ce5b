/*
 * Describes how a data value maps to pitch: the property that drives it, the lower and upper
 * bounds, an explicit scale, and the range it is measured within. Each option is compared with a
 * default captured in the constructor and written under its JSON key only when it differs. Custom
 * fields then fill any keys still free. The built table is cached and reused, and ToJSON
 * serialises only that cache.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///	Note that the pitch is snapped to the nearest tone within the scale.
    /// </summary>
    public class PlotOptionsPictorialSonificationTracksMappingPitch : BaseObject
    {
        /// <summary>
        /// Cached table. After its first non-empty build, option changes are no longer picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsPictorialSonificationTracksMappingPitch()
        {
            // Strings compare by value, so setting MapTo to "y" again counts as unchanged and is
            // left out.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // Scale is compared by reference. Adding numbers to this default list keeps it equal
            // to its default, so it is omitted, whereas assigning any new list, even an empty one,
            // writes it.
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        
        /// <summary>
        /// Returns the custom properties that are unknown by the wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        
        /// <summary>
        /// Each option key is written once, so Add cannot clash. Custom fields come last and cannot
        /// replace a key an option already wrote.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        /// <summary>
        /// Returns an empty string unless ToHashtable or IsDirty has already filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        
        /// <summary>
        /// True when any option differs from its default or any custom field exists; it also fills
        /// the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            Hashtable hashtable = ToHashtable(highcharts);
            
            if (hashtable.Count > 0)
            {
                return true;
            }
            
            return false;
        }
    }
}
