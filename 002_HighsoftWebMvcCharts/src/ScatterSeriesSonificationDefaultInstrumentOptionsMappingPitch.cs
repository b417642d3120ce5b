using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class ScatterSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        
        /// <summary>
        /// Cache of the serialized options. The first ToHashtable or IsDirty call fills it, and it
        /// is returned unchanged afterwards, so later edits are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Constructs a new ScatterSeriesSonificationDefaultInstrumentOptionsMappingPitch object.
        /// You can set the properties on the object directly, using the addOptions function on the Highcharts object, or when you add
        /// the object to its parent object.
        /// </summary>

        public ScatterSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each default is stored in the property and in its _DefaultValue twin. Only values
            // that differ from the twin are emitted.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Assigning any new list, even an empty one, emits
            // "scale". Adding items to the default list in place leaves it out.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }

        public string MapTo {get; set;}
        private string MapTo_DefaultValue {get; set;}
        public string Max {get; set;}
        private string Max_DefaultValue {get; set;}
        public string Min {get; set;}
        private string Min_DefaultValue {get; set;}
        public List<double> Scale {get; set;}
        private List<double> Scale_DefaultValue {get; set;}
        public string Within {get; set;}
        private string Within_DefaultValue {get; set;}
        /// <summary>
        /// Allow any other fields to be stored in the object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {get; set;}
        /// <summary>
        /// Method to convert the object to Hashtable which is sutiable format to use for JSON conversion.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Strings compare by value. Setting MapTo back to "y" omits it, just as if it had
            // never been changed.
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
            // A null Scale also differs from the default list, so it is written as "scale": null.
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
                // A custom key is skipped when the same named option was added. For example, a
                // custom "max" is dropped when Max differs from its default.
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
        /// Method to convert the object to JSON format of hashtable data. This is used when generating the client-side code.
        /// </summary>
        internal override System.String ToJSON(Highcharts highcharts) {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Method to check, whether the object has been modified.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills the cache as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
