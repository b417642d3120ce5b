/*
 * Builds the pitch mapping table by comparing each setting with the default the constructor stored
 * beside it and adding only the settings that differ, followed by custom entries. The table is
 * cached in h, which IsDirty fills and ToJSON serializes; ToJSON alone returns "" before any
 * build.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each default is kept in a private twin property so ToHashtable can tell a changed
            // value from the constructor's value.
            this.MapTo = this.MapTo_DefaultValue = "y";
            this.Max = this.Max_DefaultValue = "c6";
            this.Min = this.Min_DefaultValue = "c2";
            this.Scale = this.Scale_DefaultValue = new List<double>();
            this.Within = this.Within_DefaultValue = "yAxis";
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
            if (h.Count > 0) {
                return h;
            }
            // String != compares text: setting MapTo back to "y" emits nothing, while null or "x"
            // emits "mapTo".
            if (this.MapTo != this.MapTo_DefaultValue)
            {
                h.Add("mapTo", this.MapTo);
            }
            if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", this.Max);
            }
            if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", this.Min);
            }
            // List != compares references: Scale is emitted whenever it refers to a list object
            // other than the one created in the constructor, even one with the same items.
            if (this.Scale != this.Scale_DefaultValue)
            {
                h.Add("scale", this.Scale);
            }
            if (this.Within != this.Within_DefaultValue)
            {
                h.Add("within", this.Within);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            // Example: setting Max = "c5" and nothing else yields {"max": "c5"}.
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
