using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point placement of a series: the text "on" or "between", or a number. Its owner writes a
    /// set Value as is, and otherwise the JSON of this table (that is, of the custom fields).
    /// </summary>
    public class PointPlacement : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PointPlacement()
        {
            Value = Value_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// "on", "between" or a number; null leaves the placement unset.
        /// </summary>
        public Object Value { get; set; }
        private Object Value_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (!Equals(Value, Value_DefaultValue))
            {
                h.Add("value", Value);
            }
            // Custom keys only fill what the typed options left out.
            foreach (object key in CustomFields.Keys)
            {
                if (!h.ContainsKey(key))
                {
                    h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
