/*
 * Holds five pitch-mapping option values, each paired with a private copy of its constructor
 * default, and turns the ones that differ into a Hashtable keyed by lower-case option names.
 * ToHashtable builds that table once into the shared field h and reuses it after that. IsDirty
 * calls ToHashtable, while ToJSON serializes only what h already holds. CustomFields entries are
 * merged last and never replace a built-in key.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class BarSeriesSonificationDefaultInstrumentOptionsMappingPitch: BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. Once it holds any entry it is returned
        /// as is, so properties changed afterwards are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        public BarSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new System.Collections.Generic.List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }
    

        /// <summary>Defines what value from the point options to use for calculating the pitch.</summary>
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
    

        /// <summary>The maximum value to map. Corresponds to the maximum frequency in <a href=\"#sonification.instruments.mapping.frequency\">frequency</a> or the maximum note in <a href=\"#sonification.instruments.mapping.pitch\">pitch</a>.</summary>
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
    

        /// <summary>The minimum value to map. Corresponds to the minimum frequency in <a href=\"#sonification.instruments.mapping.frequency\">frequency</a> or the minimum note in <a href=\"#sonification.instruments.mapping.pitch\">pitch</a></summary>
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
    

        public System.Collections.Generic.List<double> Scale
        {
            get;
            set;
        }
    
        private System.Collections.Generic.List<double> Scale_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>Scale the frequency to a specific axis extreme.</summary>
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
        
            // Strings compare by value here, so setting MapTo back to "y" omits it. Setting it to
            // null differs from "y" and adds a null "mapTo" entry.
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
            // Scale's default is an empty list instance and is compared by reference. Assigning
            // any other list, even an empty one, emits "scale", while adding items to the default
            // list in place does not.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            // A custom key that matches a key already added, such as "max", is skipped, so the
            // typed property wins. CustomFields must not be null because its Count is read.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys)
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
        /// Reads h without calling ToHashtable. It returns "" unless ToHashtable or IsDirty has
        /// filled h first, and also when no option differs from its default.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h, Newtonsoft.Json.Formatting.None);
            }
        
            return "";
        }
    
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
