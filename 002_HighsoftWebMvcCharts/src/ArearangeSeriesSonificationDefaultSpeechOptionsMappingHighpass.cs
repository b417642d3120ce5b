/*
 * Builds the highpass part of the mapping from two child objects, Frequency and Resonance, plus
 * CustomFields. ToHashtable asks each child IsDirty and nests that child's table under "frequency"
 * or "resonance" when it has content. It then adds custom keys not already used and caches the
 * result in h. The parent reaches this class through the same IsDirty-then-ToHashtable calls, so a
 * highpass with no content is left out of its output entirely.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpass()
            : base()
        {
            // Each child starts as the same instance as its default. Output depends only on
            // whether the child has entries, not on whether it was replaced.
            Frequency = Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            {
                // Calling IsDirty fills the child's cache, so the ToHashtable call that follows
                // returns that cached table rather than building it a second time.
                if (Frequency.IsDirty(highcharts))
                    h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            {
                if (Resonance.IsDirty(highcharts))
                    h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom "frequency" or "resonance" key is dropped when the matching child already
            // wrote that key.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Only serializes what an earlier build cached. It returns "" when nothing is set or no
        /// build has run yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
