/*
 * Builds the Hashtable and JSON form of pitch mapping settings: the string options MapTo, Max, Min
 * and Within, the number list Scale, and free-form CustomFields. The constructor records a default
 * for each option, and ToHashtable writes an option only when its current value differs from that
 * default. An untouched object therefore yields an empty table, and IsDirty returns false. The
 * table is cached in h, and ToJSON serializes only that cache.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultSpeechOptionsMappingPitch : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private Hashtable h = new Hashtable();

        public TilemapSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";

            Max = Max_DefaultValue = "c6";

            Min = Min_DefaultValue = "c2";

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
        /// Any custom field
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Once h has entries, later changes to any option are not picked up.
            if (h.Count > 0)
            {
                return h;
            }

            if (MapTo != MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }

            // String != compares contents, so Max = "c5" adds {"max": "c5"}, while setting Max
            // back to "c6" adds nothing. A null differs from every default and is written as a
            // null value.
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            // List != compares references. Items added to the default list are therefore not
            // written, while assigning any new list, even an empty one, adds "scale".
            if (Scale != Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }

            if (Within != Within_DefaultValue)
            {
                h.Add("within", Within);
            }

            // Custom keys that match an option already written, such as "max", are skipped.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
