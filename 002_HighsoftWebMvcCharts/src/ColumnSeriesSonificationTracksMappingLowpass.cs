/*
 * Collects two child option objects, Frequency and Resonance, plus any CustomFields into one
 * cached Hashtable. A child appears under its key only if its IsDirty reports content. Custom keys
 * fill only the slots the children left free. IsDirty builds the cache as a side effect, and
 * ToJSON serializes whatever is already cached, so the build must happen before ToJSON.
 */
using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Generated class ColumnSeriesSonificationTracksMappingLowpass
    /// </summary>
    public class ColumnSeriesSonificationTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Generated constructor
        /// </summary>
        public ColumnSeriesSonificationTracksMappingLowpass()
        {
            // Both references point at one new instance. Output depends on that child's IsDirty,
            // not on whether Frequency still equals its default.
            this.Frequency = this.Frequency_DefaultValue = new ColumnSeriesSonificationTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new ColumnSeriesSonificationTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Generated field Frequency
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingLowpassFrequency Frequency { get; set; }
        private ColumnSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Generated field Resonance
        /// </summary>    
        public ColumnSeriesSonificationTracksMappingLowpassResonance Resonance { get; set; }
        private ColumnSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// Generated field CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // --- BEGIN ENUM AND CLASS CHECKS
            if (this.Frequency.IsDirty(highcharts))
            {
                // Because IsDirty just ran the child's ToHashtable, this returns the child's own
                // cached table, and the parent nests that reference.
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }

            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            // Example: with Frequency dirty, CustomFields["frequency"] is skipped, and any other
            // custom key is still added.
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
