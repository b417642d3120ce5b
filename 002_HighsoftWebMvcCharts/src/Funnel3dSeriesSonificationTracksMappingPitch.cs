/*
 * Holds four strings and a number list for the pitch part of a mapping and copies those that
 * differ from their constructor defaults into a cached Hashtable. The mapping nests the table
 * under "pitch" only when it is non-empty, and a set PitchString or PitchNumber there replaces it.
 * Strings are compared by value and the list by reference.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class Funnel3dSeriesSonificationTracksMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        // Any string value
        public string MapTo { get; set; }
        /// <summary>
        /// Compared by value with the default "y". Reassigning "y" emits nothing, while null is
        /// emitted as a JSON null.
        /// </summary>
        private string MapTo_DefaultValue { get; set; }

        // Any string value
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        // Any string value
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        public List<double> Scale { get; set; }
        /// <summary>
        /// Holds the empty list instance created in the constructor and is used for a reference
        /// comparison.
        /// </summary>
        private List<double> Scale_DefaultValue { get; set; }

        // Any string value
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public Funnel3dSeriesSonificationTracksMappingPitch()
        {

            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();}

        // Method that converts the object into a hashtable. This is then serialized into JSON format.
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return the cached table once it has content.
            if (h.Count > 0)
            {
                return h;
            }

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
            // Reference comparison. Adding items to the existing default list never emits "scale",
            // while assigning any new list does, even an empty one.
            if (Scale != Scale_DefaultValue)
            {
                // The list itself is stored and is serialized as a JSON array when ToJSON runs.
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var _customKey in CustomFields.Keys)
                {
                    // A custom "min" is skipped when Min was changed, because Min is already in
                    // the table.
                    if (h.ContainsKey(_customKey) == false)
                    {
                        h.Add(_customKey, CustomFields[_customKey]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only a table built earlier, and returns "" otherwise.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when any setting or custom field reached the table. This also caches it for the
            // mapping's ToHashtable call.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
