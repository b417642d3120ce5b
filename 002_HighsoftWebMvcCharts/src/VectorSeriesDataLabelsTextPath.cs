/*
 * Turns the Attributes and Enabled settings into a Hashtable that holds only non-default entries
 * plus any CustomFields keys not yet used. The table is cached in h after the first non-empty
 * build.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class VectorSeriesDataLabelsTextPath: BaseObject
    {
        private Hashtable h = new Hashtable();
        public VectorSeriesDataLabelsTextPath() 
        {
            this.Attributes = this.Attributes_DefaultValue = null;
            this.Enabled = this.Enabled_DefaultValue = false;
            this.CustomFields = new Hashtable();
        }

        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable (Highcharts highcharts) 
        {
            if (h.Count > 0) return this.h;

            // Attributes is typed object, so != is a reference comparison against null: any
            // non-null object is emitted as it is.
            if (Attributes != Attributes_DefaultValue) {
                h.Add ("attributes", Attributes);
            }
            // Enabled defaults to false, so both true and null count as different and produce an
            // "enabled" key.
            if (Enabled != Enabled_DefaultValue) {
                h.Add ("enabled", Enabled);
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
