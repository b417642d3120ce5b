/*
 * Assembles the states options from four child objects, Hover, Inactive, Normal and Select, plus
 * CustomFields. For each child, ToHashtable calls IsDirty, which builds that child's own cached
 * table. It nests the table under "hover", "inactive", "normal" or "select" only when it has
 * entries. The parent table is cached in h after the first non-empty build, and ToJSON serializes
 * that cache.
 */
using Newtonsoft.Json;
using System.Linq.Expressions;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesStates : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public WindbarbSeriesStates()
        {
            // Each child is created here and also stored as its default. ToHashtable, however,
            // decides by the child's IsDirty result, not by comparing against these defaults.
            Hover = Hover_DefaultValue = new WindbarbSeriesStatesHover();
            Inactive = Inactive_DefaultValue = new WindbarbSeriesStatesInactive();
            Normal = Normal_DefaultValue = new WindbarbSeriesStatesNormal();
            Select = Select_DefaultValue = new WindbarbSeriesStatesSelect();
            CustomFields = new System.Collections.Hashtable();
        }
        
        public WindbarbSeriesStatesHover Hover { get; set; }
        private WindbarbSeriesStatesHover Hover_DefaultValue { get; set; }        

        public WindbarbSeriesStatesInactive Inactive { get; set; }
        private WindbarbSeriesStatesInactive Inactive_DefaultValue { get; set; }        

        public WindbarbSeriesStatesNormal Normal { get; set; }
        private WindbarbSeriesStatesNormal Normal_DefaultValue { get; set; }        

        public WindbarbSeriesStatesSelect Select { get; set; }
        private WindbarbSeriesStatesSelect Select_DefaultValue { get; set; }        
        public System.Collections.Hashtable CustomFields { get; set; }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // An untouched child adds no key. With only Hover.Enabled set to false, the result
            // holds just "hover", mapped to a table with "enabled": false.
            if (Hover.IsDirty(highcharts))
            {
                h.Add("hover", Hover.ToHashtable(highcharts));
            }
    
            if (Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", Inactive.ToHashtable(highcharts));
            }
    
            if (Normal.IsDirty(highcharts))
            {
                h.Add("normal", Normal.ToHashtable(highcharts));
            }
    
            if (Select.IsDirty(highcharts))
            {
                h.Add("select", Select.ToHashtable(highcharts));
            }

    
            if (CustomFields.Count > 0)
            {
                foreach (var x in CustomFields.Keys)
                {
                    // A custom key equal to a written child key, such as "hover", is skipped. It
                    // is kept when that child is not dirty.
                    if (!h.ContainsKey(x))
                    {
                        h.Add(x, CustomFields[x]);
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
