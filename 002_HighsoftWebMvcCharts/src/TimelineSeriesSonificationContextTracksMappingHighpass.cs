/*
 * Nests two child option objects, Frequency and Resonance. ToHashtable writes each child's table
 * under "frequency" or "resonance", but only when that child reports IsDirty. It then adds
 * CustomFields under keys not yet used. The table h is cached after its first non-empty build, and
 * ToJSON only serializes that cache.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TimelineSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each child starts as a fresh empty object. The _DefaultValue copies hold the same
        /// instances, but ToHashtable never compares against them and relies on IsDirty instead.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingHighpass() 
        {
            Frequency = Frequency_DefaultValue = new TimelineSeriesSonificationContextTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new TimelineSeriesSonificationContextTracksMappingHighpassResonance();
    
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Options for mapping to highpass frequency for sonification.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingHighpassFrequency Frequency
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for mapping to highpass resonance for sonification.
        /// </summary>
        public TimelineSeriesSonificationContextTracksMappingHighpassResonance Resonance
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
    
        public Hashtable CustomFields
        {
            get; set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
    
            // Both children must be non-null here. For Frequency, IsDirty already builds and
            // caches the child's table, so the following ToHashtable returns that same table. For
            // example, a Frequency with one custom field yields "frequency" -> that one-entry
            // table.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    // Skips keys already written, so a custom "frequency" never overrides the
                    // Frequency child.
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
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
