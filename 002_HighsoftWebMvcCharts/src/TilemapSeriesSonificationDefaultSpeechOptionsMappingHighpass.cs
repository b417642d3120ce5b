/*
 * Builds the Hashtable and JSON form of an option object with two nested option objects, Frequency
 * and Resonance, plus free-form CustomFields. ToHashtable asks each child IsDirty, which makes the
 * child build and cache its own table, and then stores that same table under "frequency" or
 * "resonance". Custom entries are added last. The result is cached in h, IsDirty reports whether
 * it has entries, and ToJSON serializes only what h already holds.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpass : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private Hashtable h = new Hashtable();


        /// <summary>
        /// Mappings for highpass filter.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }


        /// <summary>
        /// Mappings for highpass filter.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {


            Frequency = Frequency_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();

            Resonance = Resonance_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();

            CustomFields = new Hashtable();
        }


        /// <summary>
        /// Any custom field
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Once h has entries, later changes to Frequency, Resonance or CustomFields no longer
            // reach the output.
            if (h.Count > 0)
            {
                return h;
            }

            // Inclusion depends on the child's content, not on whether Frequency was replaced, so
            // a new empty instance assigned here is still left out.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // This runs after the children, so a custom key "frequency" or "resonance" is dropped
            // when that child wrote one. For example, with Frequency empty and CustomFields
            // {"frequency": 5}, h becomes {"frequency": 5}.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
