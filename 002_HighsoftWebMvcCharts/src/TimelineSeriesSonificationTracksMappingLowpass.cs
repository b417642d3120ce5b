/*
 * Gathers a lowpass-style filter mapping into a Hashtable keyed by its JSON names, which
 * JsonConvert then turns into a JSON object. Each child object starts as the same reference as its
 * private default. ToHashtable nests a child's own table under "frequency" or "resonance" when
 * that child's IsDirty reports content, then adds custom fields whose keys are still free. The
 * table is cached in h, so ToHashtable or IsDirty has to run before ToJSON yields anything.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Sets a lowpass filter to control how audible the lowest notes are.
    */
    public class TimelineSeriesSonificationTracksMappingLowpass : BaseObject
    {
        /// <summary>
        /// Cache of the built table. Once it is non-empty it is returned without re-reading the
        /// properties, so later edits do not show up.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingLowpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new TimelineSeriesSonificationTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new TimelineSeriesSonificationTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }
    
        ////<summary>Map to filter frequency. Defaults to 20Hz for lowpass and 2000Hz for highpass. Mapping can be an object or string value.</summary>
        public TimelineSeriesSonificationTracksMappingLowpassFrequency Frequency
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Map to filter resonance if any. Mapping can be an object or string value.</summary>
        public TimelineSeriesSonificationTracksMappingLowpassResonance Resonance
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue
        {
            get;
            set;
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// Frequency, Resonance and CustomFields must be non-null here. Example: with Resonance
        /// dirty and CustomFields {"resonance": 5, "q": 1}, the result is {"resonance": child
        /// table, "q": 1}, and the custom "resonance" is skipped.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // The child is included when it has content, not when it differs by reference from
            // Frequency_DefaultValue, so an empty replacement object adds nothing.
            if (this.Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Reads the cache only, and an empty table gives "" rather than "{}".
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {    
            return (this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "");
        }

        /// <summary>
        /// Calling this fills the cache as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
