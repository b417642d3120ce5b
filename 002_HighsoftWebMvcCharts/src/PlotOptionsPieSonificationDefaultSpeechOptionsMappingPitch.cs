/*
 * Holds pitch mapping settings as strings and a list of doubles. Each setting is paired with a
 * private default that the constructor captures, and only settings that differ from their defaults
 * are emitted. ToHashtable adds each changed value under a camel-case key, then adds custom
 * entries whose keys are still free. IsDirty and ToJSON read the result. The table is cached in h
 * after its first non-empty build, so settings changed later are not emitted.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPieSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Constructor
        /// </summary>  
        public PlotOptionsPieSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Assigning the same value to the property and its default makes every setting start
            // out unchanged.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
            this.CustomFields = new Hashtable();
        }


        private Hashtable h = new Hashtable();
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

            // String != compares text, so setting MapTo back to "y" leaves it out, while MapTo =
            // "x" adds "mapTo": "x".
            if (this.MapTo != this.MapTo_DefaultValue) h.Add("mapTo", this.MapTo);
            if (this.Max != this.Max_DefaultValue) h.Add("max", this.Max);
            if (this.Min != this.Min_DefaultValue) h.Add("min", this.Min);
            // List != compares references. Adding numbers to the existing Scale list keeps it
            // equal to the default, so it is not emitted. Assigning any new list, even an empty
            // one, adds "scale".
            if (this.Scale != this.Scale_DefaultValue) h.Add("scale", this.Scale);
            if (this.Within != this.Within_DefaultValue) h.Add("within", this.Within);
            // A custom key such as "max" is skipped when Max already differs from its default.
            if (this.CustomFields.Count > 0)
            {
                foreach (object s in this.CustomFields.Keys)
                    if (!h.ContainsKey(s)) h.Add(s, this.CustomFields[s]);
            }

            return h;
        }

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
