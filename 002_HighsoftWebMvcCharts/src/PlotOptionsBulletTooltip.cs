/*
 * Holds the tooltip distance and point format for bullet series. They are turned into a cached
 * Hashtable of changed values plus custom fields, which ToJSON then serializes with
 * Newtonsoft.Json.
 */
using System.Collections;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBulletTooltip : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsBulletTooltip()
        {
            Distance = Distance_DefaultValue = 6;
            // Strings compare by value, so assigning text identical to this default writes
            // nothing. Any change, even one character, writes the whole string under pointFormat.
            PointFormat = PointFormat_DefaultValue = "<span style='color:{series.color}'>\u25CF</span> {series.name}: <b>{point.y}</b>. Target: <b>{point.target}</b><br/>";
            CustomFields = new Hashtable();
        }

        public double? Distance { get; set; }
        private double? Distance_DefaultValue { get; set; }
        public string PointFormat { get; set; }
        private string PointFormat_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only perform this if the Hashtable is empty
            if (h.Count > 0)
            {
                return h;
            }

            // Distance = 10 differs from 6 and gives "distance": 10.
            if (Distance != Distance_DefaultValue) { h.Add("distance", Distance); }
            if (PointFormat != PointFormat_DefaultValue) { h.Add("pointFormat", PointFormat); }
            if (CustomFields.Count > 0)
            {
                foreach (var d in CustomFields.Keys)
                {
                    if (!h.ContainsKey(d))
                    {
                        h.Add(d, CustomFields[d]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cache, so without an earlier ToHashtable or IsDirty call it returns
            // an empty string.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
