using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The HTML of the tooltip header line. Variables are enclosed by curly brackets. Available variables are `point.key`, `series.name`, `series.color` and other properties on the same form. Furthermore, `{point.key}` can also be returned directly by `headerFormat: "{point.key}"`
    /// </summary>
    public class PlotOptionsGaugeTooltip : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// The default is an empty string, so only a non-empty header format, or null, is sent to
        /// the script.
        /// </summary>
        public PlotOptionsGaugeTooltip()
        {
            HeaderFormat = HeaderFormat_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The HTML of the tooltip header line. Variables are enclosed by curly brackets. Available variables are `point.key`, `series.name`, `series.color` and other properties on the same form. Furthermore, `{point.key}` can also be returned directly by `headerFormat: "{point.key}"`
        /// </summary>
        public string HeaderFormat { get; set; }
        private string HeaderFormat_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits headerFormat only when it was changed, then custom fields. The cached table is
        /// returned on later calls, so edits made after the first call are not reflected.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // This is an ordinal string comparison. For example, "{point.key}" is emitted, while
            // "" is not.
            if (this.HeaderFormat != HeaderFormat_DefaultValue)
            {
                this.h.Add("headerFormat", HeaderFormat);
            }

            // A custom "headerFormat" key is kept only when HeaderFormat was left at its default,
            // because existing keys win.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        /// <summary>
        /// Reads the table built by an earlier ToHashtable call, or returns an empty string when it
        /// is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// False for an untouched tooltip, so the parent can leave the tooltip block out of the
        /// output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
