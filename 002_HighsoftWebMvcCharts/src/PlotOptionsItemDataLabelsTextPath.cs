/*
 * Builds the sparse option table for a data-label text path. ToHashtable writes a key only for a
 * property whose value differs from its constructor default, then appends custom fields, and
 * caches the result in h. IsDirty is that table's count, so calling it also fills the cache.
 * ToJSON serializes only what an earlier ToHashtable or IsDirty call has cached.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemDataLabelsTextPath : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemDataLabelsTextPath()
        {
            Attributes = Attributes_DefaultValue = null;
            Enabled = Enabled_DefaultValue = false;
            CustomFields = new Hashtable();
        }

        public Object Attributes { get; set; }
        private Object Attributes_DefaultValue { get; set; }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds any entry it is returned as it is, so property changes made after the
            // first fill never reach the output. An empty result is rebuilt on each call.
            if (h.Count > 0) {
                return h;
            }

            // attributes
            if (this.Attributes != this.Attributes_DefaultValue) {
                // Attributes is typed Object, so != compares references: any non-null object is
                // written, whatever it contains.
                this.h.Add("attributes", this.Attributes);
            }

            // enabled
            if (this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
                foreach (Object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
