/*
 * Builds the pitch mapping for a track from five settings, each written only when it differs from
 * its constructor default, plus custom keys: the mapped property, the upper and lower note limits,
 * an optional scale and the reference range. The table is cached in h once it is non-empty. The
 * Mapping parent embeds it under "pitch" unless PitchString or PitchNumber later overwrites that
 * key.
 */
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class VariablepieSeriesSonificationTracksMappingPitch : BaseObject
    {
        public VariablepieSeriesSonificationTracksMappingPitch()
        {
            MapTo = MapTo_DefaultValue = "y";
            // Max and Min are strings compared by value, so assigning "c6" or "c2" again leaves
            // them out of the output.
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // The default is an empty list instance, which is also the reference Scale is compared
            // against.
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

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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

            // List comparison is by reference, so any newly assigned list instance is written,
            // even an empty one.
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
                    // Custom keys cannot override mapTo, max, min, scale or within once those are
                    // written.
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
                // Empty string until the table has been built by ToHashtable or IsDirty.
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
