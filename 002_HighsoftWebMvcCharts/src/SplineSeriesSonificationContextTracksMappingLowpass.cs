/*
 * Wraps two child option objects, frequency and resonance, and writes each one only when that
 * child reports a change, then adds custom fields. The table is cached in h, and ToJSON serializes
 * it only after ToHashtable or IsDirty has filled it.
 */
using System.Collections;
    
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    public class SplineSeriesSonificationContextTracksMappingLowpass: BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationContextTracksMappingLowpass()
        {
            // Each property shares one new instance with its default. The output depends on the
            // child's own dirtiness, not on comparing these references.
            Frequency = Frequency_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue =
                new SplineSeriesSonificationContextTracksMappingLowpassResonance();
            
            CustomFields = new Hashtable();
        }
        
        public SplineSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private SplineSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue {
            get; set; }
        public SplineSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private SplineSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue {
            get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
		{
            // Once non-empty, the cached table is returned as is, even if a child has changed
            // since.
            if (h.Count > 0) {
                return h;
            }
			
            
            // The child's IsDirty builds its table, and the ToHashtable call that follows returns
            // the same cached instance, so the work is not repeated.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
             // Custom keys already written by a child are skipped, so the child entries take
             // precedence.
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
