/*
 * Turns a line series point's accessibility settings into a Hashtable keyed by chart option names,
 * writing Description and Enabled only when they differ from the defaults set in the constructor,
 * and then merging CustomFields. IsDirty builds that table as a side effect, and ToJSON only
 * serializes the table already built, so ToJSON returns an empty string until ToHashtable or
 * IsDirty has run and found something to write.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesDataAccessibility : BaseObject {
        /// <summary>
        /// Cache of the built options: once it holds an entry, ToHashtable returns it as is, so
        /// property changes made after that point are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();


        public LineSeriesDataAccessibility() {
            Description = Description_DefaultValue = "";
            Enabled = Enabled_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Description for the data point to add to assistive technology, such as
        /// screen readers.
        /// </summary>
        public System.String Description { get; set; }
        private System.String Description_DefaultValue { get; set; }

        /// <summary>
        /// Enable/disable accessibility functionality for a point. When null,
        /// defaults to the enabled option set on the series.
        /// </summary>
        public System.Boolean? Enabled { get; set; }
        private System.Boolean? Enabled_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0)
                return h;

            if ((Description != Description_DefaultValue)) {
                h.Add("description", Description);
            }

            if ((Enabled != Enabled_DefaultValue)) {
                h.Add("enabled", Enabled);
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    // A custom key never replaces one written from a property, so a custom
                    // "enabled" is dropped when Enabled was set.
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts) {
            var h = ToHashtable(highcharts);
            return (h.Count > 0);
        }
    }
}
