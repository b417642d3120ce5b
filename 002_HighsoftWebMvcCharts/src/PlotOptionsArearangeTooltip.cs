/*
 * Wraps the arearange tooltip's point format string and emits it only when it differs from the
 * built-in template, together with any custom fields that it does not shadow.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsArearangeTooltip :Highsoft.Web.Mvc.Charts.BaseObject
    {
        public PlotOptionsArearangeTooltip()
        {
            // The default template shows the series color marker, the series name and the point's
            // low and high values. An equal string, compared by value, is treated as unset.
            PointFormat = PointFormat_DefaultValue = "<span style='color:{series.color}'>●</span> {series.name}: <b>{point.low}</b> - <b>{point.high}</b><br/>";
            CustomFields = new Hashtable();
        }

        private Hashtable h = new Hashtable();

        public string PointFormat { get; set; }
        private string PointFormat_DefaultValue { get; set; }
        /// <summary>
        /// A collection of key value pairs not currently available in the Highcharts API wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            if (PointFormat != PointFormat_DefaultValue)
                this.h.Add("pointFormat",PointFormat);
            if (CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, CustomFields[key]);
      
            return this.h;
        }
        /// <summary>
        /// Serializes only the cached table, so it returns "" until ToHashtable or IsDirty has run
        /// while some value differed from its default.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
