/*
 * Builds the lowpass part of a track mapping from a nested frequency object, a nested resonance
 * object, and any custom fields. ToHashtable checks each child through IsDirty, which fills the
 * child's cached table, and stores only non-empty children under "frequency" and "resonance".
 * Custom keys follow them. The combined table is cached in h, and ToJSON only serializes that
 * cache, so the table must be built before ToJSON gives anything but an empty string.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Lowpass mapping is currently only supported with the MIDI
    /// instrument module.
    ///
    /// Require the MIDI instrument module.
    /// </summary>
    /// <remarks>
    /// Applies in combination with `instrument` tracks.
    /// </remarks>
    public class WindbarbSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingLowpass ()
        {
            // Both children must stay non-null, because ToHashtable calls IsDirty on each of them
            // with no null check.
            this.Frequency = this.Frequency_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }
        /// <exclude />
        public WindbarbSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <exclude />
        public WindbarbSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, changes to the children or to CustomFields are not
            // reflected, because the cached h is returned.
            if (h.Count > 0)
            {
                return h;
            }

            // The table placed here is the child's own cached h, held by reference. For example, a
            // Resonance child with {"b": 2} produces {"resonance": {"b": 2}}.
            if ((Frequency.IsDirty(highcharts)))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if ((Resonance.IsDirty(highcharts)))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // When a custom key collides with "frequency" or "resonance" already written
                    // by a child, the custom value is dropped.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <exclude />
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <exclude />
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
