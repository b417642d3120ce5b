/*
 * Collects the pitch mapping options into a hashtable, emitting only options whose value differs
 * from the default set in the constructor. Each named property is paired with a private
 * _DefaultValue copy. ToHashtable compares the two before adding the option under its camel-case
 * key, then adds CustomFields entries that do not clash. The table h is cached after the first
 * non-empty build, and ToJSON serializes only that cache.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationTracksMappingPitch : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesSonificationTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale and Scale_DefaultValue start as the same list, and the != check in ToHashtable
            // compares list references. Adding numbers to the default list therefore emits
            // nothing, while assigning any new list, even an empty one, emits "scale".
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
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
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
                foreach (var x in CustomFields.Keys)
                {
                    // Named options win a clash: with Max = "c5" and CustomFields["max"] = "c7", h
                    // keeps "c5" and the custom value is dropped.
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
                    }
                }
            }

    
            return h;
        }
    
        internal override string ToJSON(Highcharts highcharts)
        {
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
