/*
 * Writes the pitch mapping options that differ from their defaults into a Hashtable. The track
 * mapping stores that table under "pitch" unless PitchString or PitchNumber replaces it. String
 * options are compared by value and the scale list by reference, and the built table is cached in
 * h.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationContextTracksMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsColumnpyramidSonificationContextTracksMappingPitch()
        {
            // Defaults are mapTo "y", max "c6", min "c2" and within "yAxis"; setting Min = "c2"
            // again writes nothing, while Min = "c3" adds a "min" entry.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double> { };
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

            // Lists are compared by reference, so assigning any new list, even an empty one like
            // the default, adds a "scale" entry.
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
                    // CustomFields cannot override a typed option already written, such as max or
                    // within.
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
            // Returns empty text until ToHashtable or IsDirty has filled h.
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
