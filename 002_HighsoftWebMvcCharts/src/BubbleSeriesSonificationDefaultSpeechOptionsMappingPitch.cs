/*
 * Builds the pitch mapping's option table. Each of MapTo, Max, Min, Scale and Within is written
 * only when it differs from the value the constructor gave it. CustomFields entries are then added
 * under keys not already used. The result is cached in h, which ToJSON serializes and IsDirty
 * measures.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class BubbleSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public BubbleSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            
            // The string defaults are compared by value, so assigning the same text again, such as
            // Max = "c6", leaves that key out.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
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
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Setting MapTo to null also differs from "y", so "mapTo" is written with a null
            // value.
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
            // The lists are compared by reference. Adding items to the initial list keeps it equal
            // to the default, so "scale" is omitted. Assigning any new list, even an empty one,
            // writes it.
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
                // Named keys take precedence: a custom "max" entry is skipped when Max was already
                // written.
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cache, so without a prior build the result is "".
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
