/*
 * Builds the lowpass filter part of a track mapping from nested frequency and resonance option
 * objects and free-form CustomFields. ToHashtable adds each child's table under its key only when
 * that child reports itself dirty, then appends the custom fields and keeps the result in the
 * cache h. Because the cache is returned unchanged once it has an entry, a lowpass object that has
 * been built once does not pick up later edits to itself or to its children.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define mappings for lowpass filter in the track.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMappingLowpass : BaseObject
    {

        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMappingLowpass()
        {
            Frequency = Frequency_DefaultValue = new CylinderSeriesSonificationContextTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new CylinderSeriesSonificationContextTracksMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Define mappings for frequency in the lowpass filter.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private CylinderSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for resonance in the lowpass filter.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private CylinderSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // When only Resonance has custom fields, the table gets a resonance key alone; the
                // frequency key is left out rather than written as empty.
                if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
                if (Resonance.IsDirty(highcharts)) { h.Add("resonance", Resonance.ToHashtable(highcharts)); }
                if (CustomFields.Count > 0)
                {
                    foreach (var key in CustomFields.Keys)
                    {
                        // Skips a custom key named frequency or resonance when that child already
                        // wrote one, so the child's options take precedence.
                        if (!h.ContainsKey(key))
                        {
                            h.Add(key, CustomFields[key]);
                        }
                    }
                }
                return h;
            }
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this builds and caches the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
