/*
 * Wraps two nested objects, each read through IsDirty and then ToHashtable, plus CustomFields,
 * into one cached Hashtable. The mapping places it under "highpass" when any of them produced
 * output.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class Funnel3dSeriesSonificationTracksMappingHighpass : BaseObject
    {
        /// <summary>
        /// Filled by the first non-empty build and never cleared afterwards.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public Funnel3dSeriesSonificationTracksMappingHighpassFrequency Frequency { get; set; }
        private Funnel3dSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public Funnel3dSeriesSonificationTracksMappingHighpassResonance Resonance { get; set; }
        private Funnel3dSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public Funnel3dSeriesSonificationTracksMappingHighpass()
        {

            Frequency = Frequency_DefaultValue = new Funnel3dSeriesSonificationTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new Funnel3dSeriesSonificationTracksMappingHighpassResonance();
            CustomFields = new System.Collections.Hashtable();}

        // Method that converts the object into a hashtable. This is then serialized into JSON format.
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Return the cached table when it already has entries.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty caches the child's table, and ToHashtable then returns that same instance.
            // An unchanged child adds no "frequency" key.
            if (Frequency.IsDirty(highcharts) == true)
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            // The same rule applies to "resonance": it appears only when that child has custom
            // entries.
            if (Resonance.IsDirty(highcharts) == true)
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var _customKey in CustomFields.Keys)
                {
                    // A custom "frequency" or "resonance" key is ignored when the nested object
                    // already supplied one.
                    if (h.ContainsKey(_customKey) == false)
                    {
                        h.Add(_customKey, CustomFields[_customKey]);
                    }
                }
            }
            return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string unless the table was built beforehand.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True when either child or a custom field contributed an entry.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
