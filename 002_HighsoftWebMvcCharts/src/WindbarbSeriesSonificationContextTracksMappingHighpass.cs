/*
 * Builds the highpass part of a track mapping from two nested option objects and any custom
 * fields. Each child is asked IsDirty, which fills that child's own cached table, and only
 * non-empty children are stored under "frequency" and "resonance". Custom keys are added after
 * them. The result is cached in h, and ToJSON serializes h, so ToHashtable or IsDirty must run
 * before ToJSON returns anything but an empty string.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Highpass mapping is currently only supported with the MIDI
    /// instrument module.
    ///
    /// Require the MIDI instrument module.
    /// </summary>
    /// <remarks>
    /// Applies in combination with `instrument` tracks.
    /// </remarks>
    public class WindbarbSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public WindbarbSeriesSonificationContextTracksMappingHighpass ()
        {
            // Frequency and Resonance must stay non-null, because ToHashtable calls IsDirty on
            // them without a null check.
            this.Frequency = this.Frequency_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new WindbarbSeriesSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }
        /// <exclude />
        public WindbarbSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        /// <exclude />
        public WindbarbSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        /// <exclude />
        private WindbarbSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <exclude />
        public Hashtable CustomFields { get; set; }

        /// <exclude />
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The child's own cached table is stored by reference, not copied. For example, a
            // Frequency child holding CustomFields {"q": 5} gives {"frequency": {"q": 5}} here.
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
                    // A custom key named "frequency" or "resonance" is skipped when the matching
                    // child already wrote that key, so the built options take precedence over
                    // custom ones.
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
