/*
 * Holds one optional number, Defer, and writes it under "defer" only when it differs from its null
 * default, then merges any CustomFields keys that aren't already used. The result is cached in h
 * once it is non-empty.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class VectorSeriesDataLabelsAnimation: BaseObject
    {
        private Hashtable h = new Hashtable();
        public VectorSeriesDataLabelsAnimation() 
        {
            this.Defer = this.Defer_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        public double? Defer { get; set; }
        private double? Defer_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable (Highcharts highcharts) 
        {
            if (h.Count > 0) return this.h;

            // The default is null, so any Defer value, 0 included, counts as changed and is
            // emitted.
            if (Defer != Defer_DefaultValue) {
                h.Add ("defer", Defer);
            }
            if (this.CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has filled h.
        /// </summary>
        internal override string ToJSON (Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject (this.h);
            }
            return "";
        }

        internal override bool IsDirty (Highcharts highcharts) 
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
