/*
 * Builds the tremolo part of a track mapping from two child nodes, depth and speed, plus custom
 * fields. ToHashtable nests each child's table under "depth" or "speed" when that child's IsDirty
 * finds entries, then adds custom fields and caches the result in h for IsDirty and ToJSON. The
 * owning mapping nests it under "tremolo".
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationContextTracksMappingTremolo : BaseObject 
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public FunnelSeriesSonificationContextTracksMappingTremolo()
        {
            // Each child starts as a fresh empty node, so it stays out of the output until its own
            // CustomFields gain entries.
            Depth_DefaultValue = Depth = new FunnelSeriesSonificationContextTracksMappingTremoloDepth();
            Speed_DefaultValue = Speed = new FunnelSeriesSonificationContextTracksMappingTremoloSpeed();
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        // Gets or sets the depth of the tremolo effect.
        public FunnelSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private FunnelSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue { get; set; }
        
        // Gets or sets the speed of the tremolo effect.
        public FunnelSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private FunnelSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue { get; set; }
        
        // Gets or sets a dictionary holding custom fields so that the partners can implement properties not exposed here yet
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
                
            
            // The child's IsDirty already builds and caches its table, so the following
            // ToHashtable returns that same instance.
            if(Depth.IsDirty(highcharts)) h.Add("depth", Depth.ToHashtable(highcharts));
            if(Speed.IsDirty(highcharts)) h.Add("speed", Speed.ToHashtable(highcharts));
            // Custom keys are added only when absent. For example, Depth.CustomFields {"min": 0}
            // plus CustomFields {"depth": 5} gives {"depth": {"min": 0}}.
            if(CustomFields.Count > 0)
                foreach (var key in CustomFields.Keys)
                if (!h.ContainsKey(key))
                    h.Add(key, CustomFields[key]);

            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /*
         * IsDirty
         */
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
