/*
 * Builds the normal-state marker options, where "animation" is the only named key. It comes from
 * the nested Animation object when that object is dirty, or from AnimationBool when that differs
 * from true. The output is cached in h after the first non-empty build, and ToJSON serializes only
 * that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDataMarkerStatesNormal : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDataMarkerStatesNormal()
        {
            Animation = Animation_DefaultValue = new Animation();
            // The default is true, so AnimationBool set to false or null is what gets emitted.
            AnimationBool_DefaultValue = true;
            AnimationBool = true;
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            // Written through the indexer so it replaces an "animation" table added just above.
            // For example, AnimationBool = false with a dirty Animation gives "animation": false.
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }
            // A custom "animation" entry is kept only when neither source above set that key.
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
