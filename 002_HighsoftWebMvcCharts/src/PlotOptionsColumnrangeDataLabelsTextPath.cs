using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Presentation attributes for the text path.
    /// 
    /// Enable or disable textPath option for link's or marker's data labels.
    public class PlotOptionsColumnrangeDataLabelsTextPath : BaseObject
    {
        /// <summary>
        /// Reused without change once it has entries. Property changes made after the first
        /// non-empty build do not reach the output.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDataLabelsTextPath object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDataLabelsTextPath()
        {
            // Attributes is typed as object, so the later comparison is by reference. Any non-null
            // value assigned here is written out.
            Attributes_DefaultValue = 
            Attributes = null;
            // Enabled defaults to false rather than null. Setting it to true, or to null, makes it
            // differ and get written.
            Enabled_DefaultValue = 
            Enabled = false;
            CustomFields = new Hashtable();
        }

        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }

        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Reference comparison on object: two separately created but equal-looking objects
            // still differ from the default.
            if (Attributes != Attributes_DefaultValue)
            {
                h.Add("attributes", Attributes);
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (CustomFields.Count > 0)
            {
                // Custom entries never replace "attributes" or "enabled" once those keys are
                // present.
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
        /// Empty string when the table has not been built or holds nothing.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
