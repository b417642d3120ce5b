/*
 * Holds five settings with defaults plus custom fields, and writes only the values that differ
 * from their defaults into a cached Hashtable for JSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationContextTracksMappingPitch : BaseObject {
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationContextTracksMappingPitch() {
            // Each property starts equal to its private default, so an untouched object serializes
            // to an empty table.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            Scale = Scale_DefaultValue = new List<Double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new Hashtable();
        }
        public String MapTo { get; set; }
        private String MapTo_DefaultValue { get; set; }
        public String Max { get; set; }
        private String Max_DefaultValue { get; set; }
        public String Min { get; set; }
        private String Min_DefaultValue { get; set; }
        public List<Double> Scale { get; set; }
        private List<Double> Scale_DefaultValue { get; set; }
        public String Within { get; set; }
        private String Within_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // For strings, != compares contents, so assigning "y" again counts as unchanged and
            // writes nothing, while assigning "x" adds mapTo = "x".
            if (MapTo != MapTo_DefaultValue) {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            // Scale is a List compared by reference. Adding numbers to the default list leaves the
            // two equal, so nothing is sent; assigning any new list, even an empty one, writes
            // "scale".
            if (Scale != Scale_DefaultValue) {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue) {
                h.Add("within", Within);
            }
            if (CustomFields.Count > 0) {
                // A custom key such as "max" is dropped when Max was changed and written above.
                // When Max is still at its default, the custom value is used instead.
                foreach(var k in CustomFields.Keys) {
                    if(!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        internal override String ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override Boolean IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
