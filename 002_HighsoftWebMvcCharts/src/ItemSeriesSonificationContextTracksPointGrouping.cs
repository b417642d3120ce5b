/*
 * Holds an algorithm enum, an on/off flag, a timespan and a property name, plus custom fields.
 * Each value is written into a cached Hashtable only when it differs from its default.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationContextTracksPointGrouping : BaseObject {
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationContextTracksPointGrouping() {
            Algorithm = Algorithm_DefaultValue = ItemSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            // The temporaries only repeat the defaults. Current and default values start equal, so
            // an untouched object writes nothing.
            Boolean enabled_local = true;
            Enabled_DefaultValue = true;
            Enabled = enabled_local;
            Double groupTimespan_local = 15;
            GroupTimespan_DefaultValue = 15;
            GroupTimespan = groupTimespan_local;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        public ItemSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private ItemSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            if (Algorithm != Algorithm_DefaultValue) {
                // The enum value is written as its member name passed through
                // highcharts.FirstCharacterToLower, so highcharts must not be null once Algorithm
                // is changed.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // This is a nullable comparison. Setting Enabled to false writes false, and setting it
            // to null also differs from true and writes a JSON null.
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }
            // Example: GroupTimespan = 15 writes nothing, while 30 writes a groupTimespan entry of
            // 30.
            if (GroupTimespan != GroupTimespan_DefaultValue) {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }
            if (CustomFields.Count > 0) {
                foreach(var k in CustomFields.Keys) {
                    // Custom fields fill in only keys not already written above.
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
