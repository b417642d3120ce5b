/*
 * Writes the series label's font size and font weight only when they differ from "0.8em" and
 * "bold", adds custom fields under unused keys, and caches the resulting table in h for IsDirty
 * and ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PolygonSeriesLabelStyle : BaseObject
    {
        private Hashtable h = new Hashtable();

        public string FontSize { get; set; }
        private string FontSize_DefaultValue { get; set; }

        public string FontWeight { get; set; }
        private string FontWeight_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public PolygonSeriesLabelStyle()
        {
            FontSize = FontSize_DefaultValue = "0.8em";
            FontWeight = FontWeight_DefaultValue = "bold";
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Example: FontWeight = "normal" with FontSize untouched gives a one-entry table,
            // fontWeight normal, which ToJSON turns into {"fontWeight":"normal"}.
            if (FontSize != FontSize_DefaultValue)
            {
                this.h.Add("fontSize", FontSize);
            }

            if (FontWeight != FontWeight_DefaultValue)
            {
                this.h.Add("fontWeight", FontWeight);
            }


            // Append custom fields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // The Hashtable compares string keys case-sensitively, so a custom "FontSize"
                    // key is kept next to a written fontSize.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

        /// <summary>
        /// Reads only the cache, so it returns an empty string unless ToHashtable or IsDirty has
        /// already produced at least one entry.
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
            return ToHashtable(highcharts).Count > 0;
        }   
    }
}
