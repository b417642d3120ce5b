/*
 * Builds the highpass filter part of a track mapping from two nested option objects, frequency and
 * resonance, plus free-form CustomFields. ToHashtable asks each child whether it is dirty, stores
 * that child's own table under its key, then adds the custom fields and caches the result in h.
 * IsDirty is true when any of these produced an entry, and the enclosing mapping uses it to decide
 * whether to emit a highpass key.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Define mappings for highpass filter in the track.
    /// </summary>
    public class CylinderSeriesSonificationContextTracksMappingHighpass : BaseObject
    {

        private Hashtable h = new Hashtable();

        public CylinderSeriesSonificationContextTracksMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new CylinderSeriesSonificationContextTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new CylinderSeriesSonificationContextTracksMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Define mappings for frequency in the highpass filter.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private CylinderSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define mappings for resonance in the highpass filter.
        /// </summary>

        public CylinderSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private CylinderSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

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
                // Frequency and Resonance must not be null. IsDirty fills the child's cache, so
                // the ToHashtable call right after it returns that same table, which the child
                // keeps and this table refers to.
                if (Frequency.IsDirty(highcharts)) { h.Add("frequency", Frequency.ToHashtable(highcharts)); }
                if (Resonance.IsDirty(highcharts)) { h.Add("resonance", Resonance.ToHashtable(highcharts)); }
                if (CustomFields.Count > 0)
                {
                    foreach (var key in CustomFields.Keys)
                    {
                        // Custom keys cannot override child entries: with a dirty Frequency and
                        // CustomFields["frequency"] = 5, the key keeps the child's table and the 5
                        // is dropped.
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

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
