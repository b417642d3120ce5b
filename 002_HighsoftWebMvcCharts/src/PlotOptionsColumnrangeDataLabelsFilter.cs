using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Filtering for the data labels.
    /// 
    /// The operator used for filtering. Accepted values are `'&gt;'`, `'&lt;'`, `'&gt;='`, `'&lt;='`, `'=='`,
    /// `'==='`, `'!='`, `'!=='`, `'contains'`, or `'startsWith'`.
    /// 
    /// Point property used for filtering.
    /// 
    /// The value to use for comparison.
    public class PlotOptionsColumnrangeDataLabelsFilter : BaseObject
    {
        /// <summary>
        /// Filled once, on the first ToHashtable call that has something to add. After that it is
        /// reused without re-reading the properties.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDataLabelsFilter object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDataLabelsFilter()
        {
            // Operator and Property default to empty strings. They are only written to the output
            // once they hold some other text, and that includes null.
            Operator_DefaultValue = 
            Operator = "";
            Property_DefaultValue = 
            Property = "";
            Value_DefaultValue = 
            Value = null;
            CustomFields = new Hashtable();
        }

        public String Operator { get; set; }
        private String Operator_DefaultValue { get; set; }

        public String Property { get; set; }
        private String Property_DefaultValue { get; set; }

        public Nullable<double> Value { get; set; }
        private Nullable<double> Value_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // String inequality compares the text, not the reference, so assigning a new string
            // with the same default content still counts as unchanged.
            if (Operator != Operator_DefaultValue)
            {
                h.Add("operator", Operator);
            }

            if (Property != Property_DefaultValue)
            {
                h.Add("property", Property);
            }

            // Lifted nullable comparison: Value is written only when it holds a number. Setting it
            // back to null leaves it out of the output.
            if (Value != Value_DefaultValue)
            {
                h.Add("value", Value);
            }

            if (CustomFields.Count > 0)
            {
                // Custom keys go in after the named settings. A custom key that matches
                // "operator", "property" or "value" is ignored when that setting was already
                // added.
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField)) {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the table.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// Non-empty means at least one setting or custom field differs from a fresh object.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
