/*
 * Builds the pitch mapping as a hashtable. mapTo, max, min, scale and within are included when
 * they differ from their constructor defaults, and custom fields then fill unused keys. The table
 * is cached in h after the first non-empty build and serialized by ToJSON.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System;

namespace Highsoft.Web.Mvc.Charts
{
    public class HeatmapSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        
        public HeatmapSeriesSonificationContextTracksMappingPitch()
        {
            // One local holds each string default in turn; every property and its private default
            // receive the same value, so a freshly built object emits nothing.
            string DefaultValue0;
            DefaultValue0 = "y";
            this.MapTo_DefaultValue = DefaultValue0;
            this.MapTo = DefaultValue0;
            DefaultValue0 = "c6";
            this.Max_DefaultValue = DefaultValue0;
            this.Max = DefaultValue0;
            DefaultValue0 = "c2";
            this.Min_DefaultValue = DefaultValue0;
            this.Min = DefaultValue0;
            List<double> DefaultValue1;
            // Scale starts as an empty list that is also the very object stored as its default.
            DefaultValue1 = new List<double>();
            this.Scale_DefaultValue = DefaultValue1;
            this.Scale = DefaultValue1;
            DefaultValue0 = "yAxis";
            this.Within_DefaultValue = DefaultValue0;
            this.Within = DefaultValue0;
            this.CustomFields = new Hashtable();
        }
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set;  }
        public string Max { get; set; }
        private string Max_DefaultValue { get; set;  }
        public string Min { get; set; }
        private string Min_DefaultValue { get; set;  }
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set;  }
        public string Within { get; set; }
        private string Within_DefaultValue { get; set;  }
        public new Hashtable CustomFields { get; set; }
        
        private Hashtable h = new Hashtable();
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            
            // String != compares contents, so setting MapTo back to "y" counts as unset and is
            // omitted.
            if (this.MapTo != this.MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }
            
            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            
            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            
            // The casts make this a reference comparison. Adding numbers to the existing Scale
            // list leaves it identical to the default, so scale is omitted, while assigning any
            // new list, even an empty one, emits it.
            if ((Object)this.Scale != (Object)this.Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
            
            if (this.Within != this.Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }
            
            // A custom "min" entry is ignored when Min differs from "c2", because the named key is
            // already present.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return this.h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
