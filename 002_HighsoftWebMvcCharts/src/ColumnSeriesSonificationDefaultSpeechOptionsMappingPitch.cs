using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each default is stored next to its property so that ToHashtable emits only the values
        /// that were changed.
        /// </summary>
        public ColumnSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is one list instance. Any other list assigned here, even an empty one,
            // differs by reference and is emitted.
            Scale = Scale_DefaultValue = new List<Double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }

        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }
        /// <summary>
        /// If `mapping.pitch.min` is a number, `mapping.pitch.max` defines the top note, where 0 is `C0`
        /// and 127 is `G9`.
        /// </summary>
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }
        /// <summary>
        /// If the `mapping.pitch.min` option is a number, `mapping.pitch.min` defines the bottom note,
        /// where 0 is `C0` and 127 is `G9`.
        /// </summary>
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }
        public List<Double> Scale { get; set; }
        private List<Double> Scale_DefaultValue { get; set; }
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Pitch object to a Hashtable to be passed to the JSON parser
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Check if the hashtable has already been created
            if (h.Count > 0)
            {
                return h;
            }
            // String comparison is by value, so setting "y" again emits nothing, while null
            // differs from the default and is emitted as null.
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
            // This compares by reference, so adding items to the default list in place is not
            // detected.
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            // Custom keys never replace "mapTo", "max", "min", "scale" or "within" when those are
            // already set above.
            if(CustomFields.Count > 0)
            {
                foreach(object key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the table.
        /// </summary>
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
