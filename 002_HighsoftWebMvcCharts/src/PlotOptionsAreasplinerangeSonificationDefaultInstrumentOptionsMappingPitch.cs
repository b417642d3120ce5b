/*
 * Pitch mapping options with five settings plus CustomFields. ToHashtable writes only the settings
 * that differ from their constructor values, then any custom keys not already used, and caches the
 * result in h. IsDirty is true when anything was written, and ToJSON serializes h after such a
 * call.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections.Generic;
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each default is kept in a private _DefaultValue property so ToHashtable can tell
            // changed settings from defaults.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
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
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // String settings compare by value: Max = "c5" adds "max": "c5", while setting it back
            // to "c6" adds nothing.
            if (MapTo != MapTo_DefaultValue) {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            // List<double> compares by reference. Items added to the default list are not written,
            // while any newly assigned list, even an empty one, is written.
            if (Scale != Scale_DefaultValue) {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue) {
                h.Add("within", Within);
            }
            // CustomFields logic
            if (CustomFields.Count > 0) {
                // Named settings win: with Min changed, a custom "min" key is skipped.
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        // ReSharper disable once FunctionComplexityOverflow
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
} // namespace Highsoft.Web.Mvc.Charts
