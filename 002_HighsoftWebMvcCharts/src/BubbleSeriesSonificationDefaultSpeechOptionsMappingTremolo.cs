/*
 * Builds the tremolo option table from nested Depth and Speed objects and then CustomFields. For
 * each child, IsDirty builds and caches its table. A non-empty child table is stored under "depth"
 * or "speed", and custom entries fill the remaining keys. The finished table is cached in h for
 * ToJSON and IsDirty, and it is not rebuilt once it has entries.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class BubbleSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// After it holds entries, this is returned unchanged, so later property or child edits are
        /// missed.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public BubbleSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            // Depth and Speed must remain non-null, because ToHashtable calls IsDirty on them
            // without checking.
            Depth = Depth_DefaultValue = new Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new System.Collections.Hashtable();
        }
        public Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; } 
        public Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private Highsoft.Web.Mvc.Charts.BubbleSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; } 
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Depth
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            // Speed
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            
            // Custom keys are added last and only when free. For example, CustomFields["speed"] is
            // dropped if Speed produced entries.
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
            // Returns "" unless a build has already filled h.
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
