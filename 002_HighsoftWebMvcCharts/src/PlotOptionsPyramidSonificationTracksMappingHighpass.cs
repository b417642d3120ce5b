/*
 * Groups the high-pass filter options: a frequency object, a resonance object, and extra fields.
 * ToHashtable embeds each child whose IsDirty is true, using the child's cached table, then merges
 * CustomFields without overwriting those keys. The result is cached in h, and ToJSON serializes
 * only that cache.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cache. Any entry in it makes later ToHashtable calls return it without rechecking the
        /// children.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationTracksMappingHighpass()
        {
            // Both children must stay non-null, because ToHashtable calls IsDirty on them
            // directly.
            Frequency = Frequency_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsPyramidSonificationTracksMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();
        }
		
		public PlotOptionsPyramidSonificationTracksMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsPyramidSonificationTracksMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsPyramidSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A Frequency with one custom field produces "frequency" mapped to that child's
            // one-entry table.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            
            // A custom "resonance" is ignored when Resonance was dirty, since that key is already
            // present.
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
            // Empty unless ToHashtable or IsDirty has filled the cache.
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
            // True when either child is dirty or a custom field exists.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
