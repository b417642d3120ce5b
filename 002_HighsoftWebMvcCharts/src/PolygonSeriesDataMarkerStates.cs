/*
 * Builds the states part of a polygon series data marker as a Hashtable with a "hover", "normal"
 * and "select" entry for each state whose own table is non-empty, followed by custom keys. Each
 * state table comes from that state's ToHashtable, which its IsDirty call has already run and
 * cached, so the cached sub-table is the one added here.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDataMarkerStates : BaseObject
    {
        /// <summary>
        /// Filled once; after it holds entries, later changes to Hover, Normal, Select or
        /// CustomFields are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDataMarkerStates()
        {
            Hover = Hover_DefaultValue = new PolygonSeriesDataMarkerStatesHover();
            Normal = Normal_DefaultValue = new PolygonSeriesDataMarkerStatesNormal();
            Select = Select_DefaultValue = new PolygonSeriesDataMarkerStatesSelect();
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        public PolygonSeriesDataMarkerStatesHover Hover { get; set; }
        private PolygonSeriesDataMarkerStatesHover Hover_DefaultValue { get; set; }
        public PolygonSeriesDataMarkerStatesNormal Normal { get; set; }
        private PolygonSeriesDataMarkerStatesNormal Normal_DefaultValue { get; set; }
        public PolygonSeriesDataMarkerStatesSelect Select { get; set; }
        private PolygonSeriesDataMarkerStatesSelect Select_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A state whose table comes out empty is left out, so its key appears only when
            // something in that state was changed.
            if (Hover.IsDirty(highcharts))
            {
                h.Add("hover", Hover.ToHashtable(highcharts));
            }
            if (Normal.IsDirty(highcharts))
            {
                h.Add("normal", Normal.ToHashtable(highcharts));
            }
            if (Select.IsDirty(highcharts))
            {
                h.Add("select", Select.ToHashtable(highcharts));
            }
            // A custom key such as "select" is skipped when that state already produced a table,
            // so the built state wins.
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
