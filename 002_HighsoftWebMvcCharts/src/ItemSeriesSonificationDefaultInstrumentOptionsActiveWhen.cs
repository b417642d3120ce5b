/*
 * Holds four optional numbers and a property name plus custom fields. Values that differ from
 * their defaults go into a cached Hashtable, which DefaultInstrumentOptions nests under
 * "activeWhen" when it is non-empty.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject {
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationDefaultInstrumentOptionsActiveWhen() {
            // All four numbers default to null, so any number assigned, including 0, differs and
            // is written.
            Double? crossingDown_local = null;
            CrossingDown_DefaultValue = null;
            CrossingDown = crossingDown_local;
            Double? crossingUp_local = null;
            CrossingUp_DefaultValue = null;
            CrossingUp = crossingUp_local;
            Double? max_local = null;
            Max_DefaultValue = null;
            Max = max_local;
            Double? min_local = null;
            Min_DefaultValue = null;
            Min = min_local;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }
        public Double? CrossingDown { get; set; }
        private Double? CrossingDown_DefaultValue { get; set; }
        public Double? CrossingUp { get; set; }
        private Double? CrossingUp_DefaultValue { get; set; }
        public Double? Max { get; set; }
        private Double? Max_DefaultValue { get; set; }
        public Double? Min { get; set; }
        private Double? Min_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            // Example: CrossingDown = 0.5 with everything else untouched gives one entry,
            // crossingDown = 0.5. Setting it back to null before the first build leaves it out.
            if (CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", CrossingUp);
            }
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            // Prop defaults to "", so a null Prop differs and is written as a JSON null.
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }
            // A custom "min" or "max" key is kept only while the matching property is still null.
            if (CustomFields.Count > 0) {
                foreach(var k in CustomFields.Keys) {
                    if(!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns "" unless an earlier ToHashtable or IsDirty call left entries in the cache.
        /// </summary>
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
