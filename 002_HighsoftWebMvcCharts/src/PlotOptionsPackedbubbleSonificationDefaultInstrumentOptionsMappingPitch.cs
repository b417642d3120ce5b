/*
 * Maps data to pitch for a packed-bubble sonification instrument, emitting only the settings that
 * differ from the defaults set in the constructor, plus custom fields. Strings are compared by
 * value, so setting MapTo back to "y" leaves it out, while the Scale list is compared by
 * reference. As with the other option objects, the built table is cached in h once it is
 * non-empty.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingPitch : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultInstrumentOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y"; 
            Max = Max_DefaultValue = "c6"; 
            Min = Min_DefaultValue = "c2"; 
            // The default Scale instance is also stored in Scale_DefaultValue. Adding items to
            // this same list keeps the references equal, so it is not emitted, while assigning any
            // other List, even an empty one, is emitted.
            Scale = Scale_DefaultValue = new System.Collections.Generic.List<double>(); 
            Within = Within_DefaultValue = "yAxis"; 
            CustomFields = new System.Collections.Hashtable();
        }

        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }
        public System.Collections.Generic.List<double> Scale { get; set; }
        private System.Collections.Generic.List<double> Scale_DefaultValue { get; set; }
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }
            // Example: MapTo = "x" and Min = "c3" give a table with only mapTo and min, because
            // Max, Scale and Within keep their defaults. Setting a string to null also differs
            // from its default and adds a null value.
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
            if (this.CustomFields.Count > 0) 
            {
                foreach (var item in this.CustomFields.Keys) 
                {
                    if (!h.ContainsKey(item)) 
                    {
                        h.Add(item, this.CustomFields[item]);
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
