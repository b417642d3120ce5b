/*
 * Builds the pitch options of a speech mapping, emitting mapTo, max, min, scale and within only
 * when they differ from their starting values. It then adds any CustomFields keys not already
 * used. The table is cached in h after the first non-empty build.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Strings are compared by value, so assigning the same text as the default, such as y
            // for MapTo, emits nothing.
            MapTo = MapTo_DefaultValue = @"y";
            Max = Max_DefaultValue = @"c6";
            Min = Min_DefaultValue = @"c2";
            // Scale is compared by reference: assigning any other list, even an empty one, emits
            // scale, while adding numbers to the starting list does not.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = @"yAxis";
            CustomFields = new Hashtable();
        }

        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }

        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }

        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }

        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Example: setting Min to c3 and leaving the rest gives a table holding only min with
            // c3. That makes IsDirty true, and the parent stores the table under pitch.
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

            // A custom key named like a built entry is skipped, so typed properties win.
            if (CustomFields.Count > 0)
            {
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
