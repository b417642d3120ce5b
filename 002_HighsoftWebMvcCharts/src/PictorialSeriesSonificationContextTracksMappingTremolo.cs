/*
 * Assembles the tremolo mapping's nested Hashtable from its depth and speed sub-options and any
 * custom fields. Each child's IsDirty builds that child's table, and only a child with entries is
 * stored under "depth" or "speed". The parent mapping embeds the result under "tremolo"; it is
 * cached in h, and ToJSON serializes that cache, so ToHashtable or IsDirty must run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    public class PictorialSeriesSonificationContextTracksMappingTremolo : BaseObject
    {
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksMappingTremolo()
        {
            // Children start equal to their stored defaults, but output depends on each child's
            // IsDirty, not on whether the property was replaced.
            this.Depth = Depth_DefaultValue = new PictorialSeriesSonificationContextTracksMappingTremoloDepth();
            this.Speed = Speed_DefaultValue = new PictorialSeriesSonificationContextTracksMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }
    
        public PictorialSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private PictorialSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
    
        public PictorialSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private PictorialSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
    		// The child table stored here is the child's own cached object, so the nested output
    		// shares that instance.
    		if (this.Depth.IsDirty(highcharts))
            {
                h.Add("depth", this.Depth.ToHashtable(highcharts));
            }
            if (this.Speed.IsDirty(highcharts))
            {
                h.Add("speed", this.Speed.ToHashtable(highcharts));
            }
            // Custom keys are added last and skip keys already taken, so a custom "depth" only
            // appears when Depth itself wrote nothing.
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
