/*
 * Builds the data-sorting options of a polygon series as a Hashtable of the values that differ
 * from their defaults, followed by custom keys. Enabled and MatchByName default to null, so either
 * boolean, true or false, is emitted, while SortKey defaults to "y". The table is cached in h, so
 * ToJSON returns an empty string until ToHashtable or IsDirty has built it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDataSorting : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDataSorting()
        {
            Enabled_DefaultValue = null;
            Enabled = null;
            MatchByName_DefaultValue = null;
            MatchByName = null;
            SortKey = SortKey_DefaultValue = "y";
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public bool? MatchByName { get; set; }
        private bool? MatchByName_DefaultValue { get; set; }
        public string SortKey { get; set; }
        private string SortKey_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (MatchByName != MatchByName_DefaultValue)
            {
                h.Add("matchByName", MatchByName);
            }
            // Value comparison: SortKey "x" emits "sortKey": "x". Setting it to null also differs
            // from "y" and emits "sortKey": null.
            if (SortKey != SortKey_DefaultValue)
            {
                h.Add("sortKey", SortKey);
            }
            // Named keys win, so a custom "sortKey" is ignored whenever SortKey produced one.
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
