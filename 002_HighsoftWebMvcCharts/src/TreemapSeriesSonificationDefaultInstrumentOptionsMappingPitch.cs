/*
 * Holds pitch-mapping settings and turns them into a Hashtable with only the entries that differ
 * from the constructor's defaults, plus any custom fields. ToHashtable fills the private table h
 * once and returns that same table on later calls. IsDirty runs it and reports whether anything
 * was written. ToJSON serializes h only if it already has entries, so ToHashtable or IsDirty must
 * run before it.
 */
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    public class TreemapSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {
        public TreemapSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
            MapTo  = MapTo_DefaultValue = "y";
            Max  = Max_DefaultValue = "c6";
            Min  = Min_DefaultValue = "c2";
            // In ToHashtable, Scale is compared by reference, so it is written only when a
            // different list object is assigned; adding items to this constructed list leaves
            // scale out.
            Scale  = Scale_DefaultValue = new List<double>();
            Within  = Within_DefaultValue = "yAxis";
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
            if (h.Count > 0) { return h; }
            // MapTo, Max, Min and Within are strings, so != compares text: assigning "c6" to Max
            // writes nothing, and assigning null writes a null max.
            if (MapTo != MapTo_DefaultValue) { h.Add("mapTo", MapTo); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            if (Scale != Scale_DefaultValue) { h.Add("scale", Scale); }
            if (Within != Within_DefaultValue) { h.Add("within", Within); }
            // Custom keys that a named property has already written are skipped, so the named
            // value wins.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
