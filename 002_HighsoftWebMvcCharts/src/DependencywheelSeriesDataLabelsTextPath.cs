/*
 * Holds text-path settings for data labels and writes the changed ones, plus custom fields, into a
 * Hashtable kept in h; DependencywheelSeriesDataLabels includes it as "textPath" only when IsDirty
 * finds an entry.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class DependencywheelSeriesDataLabelsTextPath: BaseObject
    {
        private Hashtable h = new Hashtable();

        public DependencywheelSeriesDataLabelsTextPath()
        {
            this.Attributes = this.Attributes_DefaultValue = null;
            this.Enabled = this.Enabled_DefaultValue = (bool?)false;
            this.CustomFields = new Hashtable();
        }


        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Attributes is typed object, so != compares references: any non-null object is
            // written, even an empty one, and only null counts as unset.
            if (this.Attributes != this.Attributes_DefaultValue)
            {
                this.h.Add("attributes", this.Attributes);
            }

            // Enabled starts as false, so true or null is written.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.CustomFields.Count > 0) {
                foreach (var key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            else {
                return "";
            }
        }

        /// <summary>
        /// Running IsDirty builds and keeps the table, so later changes to Attributes or Enabled
        /// are not picked up once it holds an entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
