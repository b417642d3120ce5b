/*
 * Holds five typed options with built-in defaults plus extra fields, and emits only the ones that
 * differ from their defaults. ToHashtable compares each value with the default captured in the
 * constructor and adds each changed one under its lower-camel key. It then fills in custom fields
 * and caches the result; IsDirty builds it and ToJSON serializes it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Note pitch in this particular track mapped to a value, using the `mapping.pitch.scale` array as a scale and relative pitch.
    /// </summary>
    public class VectorSeriesSonificationTracksMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public VectorSeriesSonificationTracksMappingPitch()
        {
            // Each default is captured here, so a value is emitted only when it differs from these
            // at ToHashtable time.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        ///  Defaults to `y`.
        /// </summary>
        public string MapTo
        {
            get;
            set;
        }
        private string MapTo_DefaultValue
        {
            get;
            set;
        }
        
        public string Max
        {
            get;
            set;
        }
        private string Max_DefaultValue
        {
            get;
            set;
        }
        
        public string Min
        {
            get;
            set;
        }
        private string Min_DefaultValue
        {
            get;
            set;
        }
        
        public List<double> Scale
        {
            get;
            set;
        }
        private List<double> Scale_DefaultValue
        {
            get;
            set;
        }
        
        public string Within
        {
            get;
            set;
        }
        private string Within_DefaultValue
        {
            get;
            set;
        }
        
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Strings compare by value: setting MapTo back to "y" emits nothing, while "x" adds
            // {"mapTo": "x"}.
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            
            // A null Max differs from "c6" and is added with a null value; Min behaves the same
            // way.
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            
            // List<double> compares by reference. Adding items to the default list in place keeps
            // it equal to Scale_DefaultValue and emits nothing, while assigning any new list, even
            // an empty one, adds "scale".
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
                    // A custom key such as "max" is skipped when the typed Max already wrote it.
                    if (!h.ContainsKey(key))
                    {
                      h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" until ToHashtable or IsDirty has run and found a change.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            } else
            {
                return "";
            }
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
