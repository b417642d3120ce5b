/*
 * Produces the pitch mapping options, emitting only settings that differ from the defaults set in
 * the constructor, plus any CustomFields. ToHashtable compares each property with its private
 * _DefaultValue twin and adds changed ones to h under lower-camel keys. It then appends custom
 * entries, and later calls reuse the filled h. IsDirty reports whether the table is non-empty, and
 * ToJSON serializes h as already built.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Each property and its default twin get the same value here, so a fresh object emits
            // nothing until a caller changes a property.
            MapTo = MapTo_DefaultValue = @"y";
            Max = Max_DefaultValue = @"c6";
            Min = Min_DefaultValue = @"c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = @"yAxis";
            this.CustomFields = new Hashtable();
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

            // Strings compare by value, so setting Max back to "c6" emits nothing, while "c5" adds
            // max: "c5".
            if (MapTo != MapTo_DefaultValue)
            {
                h.Add(@"mapTo", MapTo);
            }
            if (Max != Max_DefaultValue)
            {
                h.Add(@"max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add(@"min", Min);
            }
            // Lists compare by reference. Adding numbers to the default list keeps it equal and
            // emits nothing, while assigning any new list, even an empty one, adds scale.
            if (Scale != Scale_DefaultValue)
            {
                h.Add(@"scale", Scale);
            }
            if (Within != Within_DefaultValue)
            {
                h.Add(@"within", Within);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom keys that match an already added key are skipped, so a changed named
                    // property wins.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            if (this.ToHashtable(highcharts).Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
