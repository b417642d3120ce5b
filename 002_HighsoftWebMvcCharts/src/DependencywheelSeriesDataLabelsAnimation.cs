/*
 * Holds a single optional Defer number and turns it, along with any custom fields, into a
 * Hashtable kept in h, the same way the other option classes here do.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class DependencywheelSeriesDataLabelsAnimation: BaseObject
    {
        private Hashtable h = new Hashtable();

        public DependencywheelSeriesDataLabelsAnimation()
        {
            // Defer starts as null, so any number, 0 included, is written as "defer", and only
            // null counts as unset.
            this.Defer = this.Defer_DefaultValue = (double?) null;
            this.CustomFields = new Hashtable();
        }


        public double? Defer { get; set; }
        private double? Defer_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            if (this.Defer != this.Defer_DefaultValue)
            {
                this.h.Add("defer", this.Defer);
            }
            // A custom field named "defer" is dropped when Defer was written above.
            if (this.CustomFields.Count > 0) {
                foreach (var key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        /// <summary>
        /// Returns "" until ToHashtable or IsDirty has run and found something to write.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
