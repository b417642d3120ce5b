/*
 * Combines two nested option objects, Depth and Speed, into one tremolo table, adding each only
 * when its own IsDirty finds entries, and then merges CustomFields. Because each child caches its
 * table, calling IsDirty and then ToHashtable on a child returns the same Hashtable, which is
 * nested as-is.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            Depth = Depth_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Depth set to null throws NullReferenceException here; the constructor assigns it,
            // and nothing in this class clears it.
            if (Depth.IsDirty(highcharts))
            {
                h.Add(@"depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add(@"speed", Speed.ToHashtable(highcharts));
            }
            // Custom keys named depth or speed are ignored when the typed child already wrote that
            // key; otherwise they are added, so a custom depth appears only when Depth itself is
            // empty.
            if (CustomFields.Count > 0)
            {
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
