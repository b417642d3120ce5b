/*
 * Holds the options written under the keys mapTo, max, min, scale and within, and turns them into
 * a Hashtable for JSON output. The constructor stores each default in a private twin property.
 * ToHashtable writes only the properties that no longer equal their twin, then appends custom
 * fields, and caches the result in h. ToJSON only serializes that cache, so ToHashtable or IsDirty
 * must run before it returns anything but an empty string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPolygonSonificationTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksMappingPitch()
        {
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            // The empty list counts as the default only by reference: assigning any other list
            // object, even an empty one, emits scale, while items added to this same list leave it
            // equal to its default and unwritten.
            this.Scale = this.Scale_DefaultValue = new List<double>() {  };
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
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksMappingPitch instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds an entry it is returned as is, so the table is built once per instance
            // and later property changes are not reflected; an instance left at its defaults keeps
            // h empty and rebuilds on every call.
            if (h.Count > 0)
                return h;
            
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
                foreach (var customField in CustomFields.Keys)
                {
                    // Typed properties take precedence, because a custom key already written above
                    // is skipped, and this check also keeps Hashtable.Add from throwing on a
                    // duplicate key.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksMappingPitch instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksMappingPitch instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
