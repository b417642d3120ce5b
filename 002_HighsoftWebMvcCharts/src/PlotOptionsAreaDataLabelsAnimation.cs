using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animation configuration for chart data label animation.
    /// </summary>
    public class PlotOptionsAreaDataLabelsAnimation : BaseObject
    {
        /// <summary>
        /// Cache of the option table; returned unchanged once it holds any entry.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The number of milliseconds to wait before the data label animation. If
        /// set to `true`, the defer time is based on the series and data index.
        /// </summary>
        public Nullable<double> Defer { get; set; }
        private Nullable<double> Defer_DefaultValue { get; set; }

        /// <summary>
        /// The collection holding all custom object properties representing features
        /// not included in Highcharts API.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Init method setting default values
        /// </summary>
        public PlotOptionsAreaDataLabelsAnimation()
        {
            Nullable<double> tmp_Double;
            // Null default: any explicit number, including 0, is sent as "defer".
            tmp_Double = null;
            this.Defer_DefaultValue = tmp_Double;
            this.Defer = tmp_Double;
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Defer != this.Defer_DefaultValue)
            {
                this.h.Add("defer", this.Defer);
            }

            // Custom keys cannot override "defer" once it is set.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// Returns "" unless ToHashtable already produced at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
