/*
 * Groups two nested option objects and emits each under its own key only when that child reports
 * itself dirty, plus any custom fields. Calls flow downward: ToHashtable asks each child's
 * IsDirty, which builds the child's own cached table, and then stores that child table inside h. h
 * is filled once and then reused.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class BarSeriesSonificationDefaultInstrumentOptionsMappingTremolo: BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        public BarSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Children are judged by content through IsDirty, not by reference, so replacing Depth
            // with a fresh empty instance still emits nothing.
            Depth = Depth_DefaultValue = new BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
    

        public BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue
        {
            get;
            set;
        }
    

        public BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue
        {
            get;
            set;
        }
    
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
        
            if (Depth.IsDirty(highcharts))
            {
                // The child's ToHashtable returns the same cached table that its IsDirty just
                // built, so the nested Hashtable here is the child's own instance.
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            // A custom "depth" or "speed" key is skipped when that child was emitted.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h, Newtonsoft.Json.Formatting.None);
            }
        
            return "";
        }
    
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
