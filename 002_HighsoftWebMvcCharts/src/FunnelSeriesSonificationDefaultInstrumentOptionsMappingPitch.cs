using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Collects only the pitch-mapping options that differ from their defaults, plus custom fields,
    /// for serialization to the browser chart.
    /// </summary>
    public class FunnelSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Caches the built table. Once it holds any entry, later calls return it unchanged, so
        /// edits made after the first build are not picked up.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Wrapper class for all the properties on Charts Options's Funnel Series Sonification Default Instrument Options Mapping Pitch option.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {

            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is a list instance, and Scale is compared to it by reference. Assigning
            // any other list, even an empty one, makes "scale" appear in the output.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Define what data value should be mapped to the pitch of the instrument.
        /// 
        /// 
        /// </summary>
        public string MapTo { get; set; }
        #nullable enable
        private string MapTo_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// The highest pitch to use, can be either a number, a musical note name
        /// in the form [A-Ha-h][0-9], or a frequency ending in Hz.
        /// 
        /// 
        /// </summary>
        public string Max { get; set; }
        #nullable enable
        private string Max_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// The lowest pitch to use, can be either a number, a musical note name
        /// in the form [A-Ha-h][0-9], or a frequency ending in Hz.
        /// 
        /// 
        /// </summary>
        public string Min { get; set; }
        #nullable enable
        private string Min_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// The values to use what pitches by array index. In the example, c2
        /// would be used for -1, c3 for 0, and c4 for 1.
        /// 
        /// Requires Sonification.Mapping.Pitch.mapTo to be defined.
        /// 
        /// 
        /// </summary>
        public List<double> Scale { get; set; }
        #nullable enable
        private List<double> Scale_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Decides where the data value's scale starts and ends when mapping to
        /// pitch.
        /// 
        /// "yAxis" by default, which will map to the minimum and maximum of the
        /// Y axis.
        /// 
        /// When set to "value", the lowest and highest datapoints within the
        /// series/grouping will be used.
        /// 
        /// Can also be set to "x", "z", "masterY", "masterX", "masterZ", "colors",
        /// "constant".
        /// 
        /// 
        /// </summary>
        public string Within { get; set; }
        #nullable enable
        private string Within_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Custom properties.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// This function returns a HashTable that represents the Object and its options.
        /// <returns>The current object as a Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is. An empty cache is rebuilt on every call, which
            // is why IsDirty can call this repeatedly without adding duplicate keys.
            if (h.Count > 0)
            {
                return h;
            }

            // String != compares by value, so setting MapTo back to "y" leaves it out. Setting it
            // to null differs from "y", so "mapTo" is added with a null value.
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
            // This is a reference comparison. It only detects a new list being assigned, not items
            // added to the default list.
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
                foreach (object k in CustomFields.Keys)
                {
                    // Typed options are added first, so a custom field with the same key is
                    // skipped and cannot override them.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }

            return h;
        }

        /// This function returns a json string created using the information in this object.
        /// It takes the Highcharts object to get some misc options.
        ///<param name="highcharts">The current Highcharts object.</param>
        /// <returns>A string containing the current object as JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table, so it returns an empty string unless ToHashtable
            // has already filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// This function works out if the current object should be rendered.
        /// By checking if it has been modified from the default.
        /// <returns>True if the object's properties have been changed</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect of the check.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
