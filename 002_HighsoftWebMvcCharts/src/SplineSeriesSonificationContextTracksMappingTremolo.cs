/*
 * Wraps two child option objects, depth and speed, and writes each one only when that child
 * reports a change, then adds custom fields. The table is cached in h, and ToJSON serializes it
 * only once ToHashtable or IsDirty has filled it.
 */
using System.Collections;
    
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    public class SplineSeriesSonificationContextTracksMappingTremolo: BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationContextTracksMappingTremolo()
        {
            // Each property starts as one instance shared with its default. Whether it is written
            // depends on the child's IsDirty, not on comparing the two.
            Depth = Depth_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingTremoloDepth();
            Speed = Speed_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingTremoloSpeed();
            
            CustomFields = new Hashtable();
        }
        
        public SplineSeriesSonificationContextTracksMappingTremoloDepth Depth { get; set; }
        private SplineSeriesSonificationContextTracksMappingTremoloDepth Depth_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingTremoloSpeed Speed { get; set; }
        private SplineSeriesSonificationContextTracksMappingTremoloSpeed Speed_DefaultValue {
            get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
		{
            // Once h has entries it is returned without rechecking depth or speed.
            if (h.Count > 0) {
                return h;
            }
			
            
            // IsDirty fills the child's table, and the following ToHashtable returns that cached
            // table. For example, Speed with one custom field gives "speed" mapped to a one-entry
            // table.
            if (Depth.IsDirty(highcharts)) {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts)) {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }
            
             // A custom "depth" or "speed" key is dropped when the child already wrote it.
             if (CustomFields.Count > 0) {
                 foreach (var key in CustomFields.Keys) {
                     if (!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
                     }
                 }
             }
             
            return h;
		}
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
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
