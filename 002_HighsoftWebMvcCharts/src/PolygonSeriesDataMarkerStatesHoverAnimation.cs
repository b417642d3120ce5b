/*
 * Holds the hover animation duration and turns it into a Hashtable that contains "duration" only
 * when the value differs from 150, followed by any custom keys not already present. The table is
 * built once and cached in h, and ToJSON serializes only that cached table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDataMarkerStatesHoverAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDataMarkerStatesHoverAnimation()
        {
            Duration_DefaultValue = 150;
            Duration = 150;
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Nullable doubles compare by value: 150 emits nothing, 300 emits "duration": 300, and
            // null also differs and emits "duration": null.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }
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
