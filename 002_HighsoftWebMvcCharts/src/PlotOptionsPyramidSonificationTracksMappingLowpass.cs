/*
 * Groups the low-pass filter options: a frequency object, a resonance object, and extra fields.
 * ToHashtable asks each child IsDirty, which builds and caches the child's table, then embeds that
 * same table and merges CustomFields where keys are still free. The result is cached in h, and
 * ToJSON serializes only that cache.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cache. Once it has entries, the children are not consulted again.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksMappingLowpass()
        {
            // Both children are created here and must not be replaced with null, since ToHashtable
            // dereferences them.
            Frequency = Frequency_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingLowpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
		
		public PlotOptionsPyramidSonificationTracksMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A clean child is skipped entirely, so no empty "frequency" object appears in the
            // output.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            // A custom "frequency" entry is skipped when Frequency was dirty.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }

            }

            return h;
        }
		
		
		internal override string ToJSON(Highcharts highcharts)
        {
            // Needs a prior ToHashtable or IsDirty call to have filled the cache.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // False only when both children are clean and no custom fields exist.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
