using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Animation configuration for the data labels.
    public class PlotOptionsColumnrangeDataLabelsAnimation : BaseObject
    {
        /// <summary>
        /// Holds the output table. It is filled on the first ToHashtable call that produces entries
        /// and is returned unchanged after that, so later property edits are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDataLabelsAnimation object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDataLabelsAnimation()
        {
            // The default and the live value start out the same, so a new object produces no
            // "defer" entry until Defer is given a different value.
            Defer_DefaultValue = 
            Defer = null;
            CustomFields = new Hashtable();
        }

        /// The defer time in milliseconds.
        public Nullable<double> Defer { get; set; }
        private Nullable<double> Defer_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Adds a key only when its value differs from the stored default. If Defer is null, the
        /// lifted comparison treats null as equal to null, so nothing is added.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that already has entries is reused as it is. An empty table is rebuilt on
            // every call.
            if (h.Count > 0)
            {
                return h;
            }

            if (Defer != Defer_DefaultValue)
            {
                h.Add("defer", Defer);
            }

            if (CustomFields.Count > 0)
            {
                // Custom fields are added last and never replace a key that is already set. For
                // example, a custom "defer" is dropped if Defer was changed.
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
        /// Serializes only what ToHashtable has already put into the table. Before that call, or
        /// when nothing differs from the defaults, this returns an empty string.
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
        /// This builds the table as a side effect. Calling it fixes the output for every later
        /// call.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
