/*
 * Reduces two label style options, font size and font weight, to a Hashtable of the values that
 * differ from their constructor defaults plus any custom fields not already used. The table is
 * built once and cached in h; IsDirty builds it, and ToJSON only serializes the cached table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ArearangeSeriesLabelStyle : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesLabelStyle()
        {
            this.CustomFields = new Hashtable();

            // "1em" differs from "0.8em" and adds fontSize, while an equal string does not, since
            // strings compare by value; null is emitted as a null value.
            FontSize = FontSize_DefaultValue = "0.8em";
            FontWeight = FontWeight_DefaultValue = "bold";
        }

        public string FontSize { get; set; }
        private string FontSize_DefaultValue { get; set; }

        public string FontWeight { get; set; }
        private string FontWeight_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (FontSize != FontSize_DefaultValue)
            {
                h.Add("fontSize", this.FontSize);
            }

            if (FontWeight != FontWeight_DefaultValue)
            {
                h.Add("fontWeight", this.FontWeight);
            }

            // Named options win over custom keys of the same name; CustomFields must be non-null.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Without an earlier build this returns an empty string.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when either font option differs or a custom field exists.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
