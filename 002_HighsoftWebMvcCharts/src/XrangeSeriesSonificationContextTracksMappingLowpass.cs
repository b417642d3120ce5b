/*
 * Builds the option table for a lowpass filter from two nested option objects plus free-form
 * fields. ToHashtable asks Frequency and Resonance whether they are dirty, nests each child's
 * table under its own key, then merges CustomFields. IsDirty and any parent reuse that same cached
 * table h. ToJSON serializes only what ToHashtable has already cached.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Using artificial lowpass filtering to make the sound appear more distinct.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksMappingLowpass()
        {
            // Whether a child is emitted depends on its IsDirty result, not on comparison with
            // this stored default, so a replaced child without entries is still left out.
            this.Frequency = this.Frequency_DefaultValue = new XrangeSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new XrangeSeriesSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }
        /// <value>XrangeSeriesSonificationContextTracksMappingLowpassFrequency</value>
        public XrangeSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private XrangeSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        /// <value>XrangeSeriesSonificationContextTracksMappingLowpassResonance</value>
        public XrangeSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private XrangeSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        /// <value>Hashtable</value>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first build that adds anything, later edits to the children or to
            // CustomFields no longer change the result.
            if (h.Count > 0)
            {
                return h;
            }
            if (Frequency.IsDirty(highcharts))
            {
                // The child's own cached table is nested by reference, e.g.
                // Frequency.CustomFields["x"] = 1 gives h = { frequency: { x: 1 } }.
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A custom key named frequency or resonance is skipped when that child was
                    // already added, so the nested object wins.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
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
