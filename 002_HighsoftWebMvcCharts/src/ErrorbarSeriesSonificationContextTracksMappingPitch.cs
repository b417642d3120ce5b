/*
 * Turns five pitch-mapping settings and any custom keys into a Hashtable for JSON, writing each
 * setting only when it differs from the value the constructor gave it. ToHashtable fills the
 * private cache h. IsDirty reports whether that cache has entries, and ToJSON serializes h as it
 * stands, returning "" when nothing has been built yet.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;

namespace Highsoft.Web.Mvc.Charts
{
    public class ErrorbarSeriesSonificationContextTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorbarSeriesSonificationContextTracksMappingPitch()
        {
            // Strings are compared by value with !=. Assigning Max = "c6" again therefore counts
            // as the default and is left out, while Min = "c3" writes "min": "c3". Setting any of
            // these strings to null differs from the default and writes a null value.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Adding numbers to this default list keeps the same
            // instance and writes nothing, whereas assigning a new list, even an empty one, writes
            // "scale".
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";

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

        /// <summary>
        /// A collection of strings associated with unrecognised options.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingPitch object to a Hashtable.
        /// </summary>
        /// <returns>Returns a Hashtable object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cache once it has any entry, so later property changes are not seen. An
            // empty cache is rebuilt on every call.
            if (h.Count > 0) { return h; }

            if (MapTo != MapTo_DefaultValue) { h.Add("mapTo", MapTo); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            if (Scale != Scale_DefaultValue) { h.Add("scale", Scale); }
            if (Within != Within_DefaultValue) { h.Add("within", Within); }

            #region CustomFields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Custom keys named "max", "min" and so on are ignored when the matching
                    // property already wrote that key.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            #endregion

            return h;
        }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksMappingPitch object into a Json string.
        /// </summary>
        /// <returns>Returns a Json string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else { return ""; }
        }

        /// <summary>
        /// Check if this is dirty.
        /// </summary>
        /// <returns>Returns a bool value.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
