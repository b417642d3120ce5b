/*
 * Builds the lowpass part of the mapping from two child objects, Frequency and Resonance, each
 * nested only if IsDirty finds content, then adds CustomFields for keys still free. Because
 * IsDirty runs ToHashtable, the child caches are filled during the check, and the second call
 * returns them directly. The finished table is cached in h and reused by the parent Mapping and by
 * ToJSON.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpass()
            : base()
        {
            // Child and default start as one instance. Only whether the child has entries decides
            // if it is written.
            Frequency = Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        public Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private Highsoft.Web.Mvc.Charts.ArearangeSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            {
                // Frequency must not be null here; setting it to null makes this IsDirty call
                // throw.
                if (Frequency.IsDirty(highcharts))
                    h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            {
                if (Resonance.IsDirty(highcharts))
                    h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // Custom entries only fill keys that neither child wrote, so a custom "resonance" is
            // ignored when Resonance has content.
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
        /// Returns "" instead of "{}" when nothing is set, and does not trigger a build itself.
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
