using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// CSS styles for the label.
    /// </summary>
    public class OrganizationSeriesLabelStyle : BaseObject
    {
        /// <summary>
        /// Cache of the non-default options. Once it is non-empty, later calls return it unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// In styled mode, the font size is given in the `.highcharts-data-label` 
        /// class. In non-styled mode, this option applies.
        /// </summary>
        public string FontSize { get; set; }
        private string FontSize_DefaultValue { get; set; }
        /// <summary>
        /// In styled mode, the font weight is given in the `.highcharts-data-label` 
        /// class. In non-styled mode, this option applies.
        /// </summary>
        public string FontWeight { get; set; }
        private string FontWeight_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        public OrganizationSeriesLabelStyle()
        {
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            this.FontWeight = this.FontWeight_DefaultValue = "bold";
            this.CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // Strings compare by value, so assigning "0.8em" or "bold" again emits nothing.
            if (this.FontSize != this.FontSize_DefaultValue) { h.Add("fontSize", this.FontSize); }
            if (this.FontWeight != this.FontWeight_DefaultValue) { h.Add("fontWeight", this.FontWeight); }
            // Named options go first. A custom "fontSize" or "fontWeight" key is skipped when that
            // option was already emitted.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
