/*
 * Holds the pitch mapping options of a boxplot sonification context track and turns them into a
 * hashtable. The hashtable contains only the settings that differ from the values the constructor
 * assigns, plus any custom fields. ToHashtable fills the field h, and IsDirty works by calling it.
 * ToJSON only serializes what an earlier ToHashtable or IsDirty call already put in h, so one of
 * those must run before it or the result is an empty string.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationContextTracksMappingPitch : BaseObject 
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry, ToHashtable returns it without
        /// reading the properties again, so later property changes do not reach the output.
        /// </summary>
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Determines whether the series' points are mapped in ascending or descending order onto the frequency range. Since pitch does not support `undefined` values, `null` values are mapped to either `c6` or `c2` depending on this setting.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// Scale is compared with its default by reference. Assigning any new list, even an empty
        /// one, emits "scale". Adding values to the default list in place keeps the same reference
        /// and emits nothing.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationContextTracksMappingPitch()
        {
            // String defaults are compared by value, so setting Max back to "c6" emits nothing,
            // while "c5" emits "max": "c5".
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            if (MapTo != MapTo_DefaultValue)
                h.Add("mapTo", MapTo);
            if (Max != Max_DefaultValue)
                h.Add("max", Max);
            if (Min != Min_DefaultValue)
                h.Add("min", Min);
            if (Scale != Scale_DefaultValue)
                h.Add("scale", Scale);
            if (Within != Within_DefaultValue)
                h.Add("within", Within);
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                {
                    // Named options take precedence: a custom field whose key, for example "min",
                    // was already written is skipped.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
