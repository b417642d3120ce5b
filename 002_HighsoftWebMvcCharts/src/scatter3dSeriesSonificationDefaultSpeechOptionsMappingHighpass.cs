/*
 * Builds the highpass speech mapping table from two nested options, frequency and resonance. Each
 * is included only when its own IsDirty reports entries, followed by custom fields on keys that
 * are still free. The child tables are nested by reference, the result is cached in h once
 * non-empty, and ToJSON serializes only that cache.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpass: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpass()
        {
            // Frequency and Resonance start as fresh objects. The Frequency type holds only custom
            // fields, so it stays out of the output until one is added.
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Frequency_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency();
            Frequency = Frequency_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            Resonance_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance();
            Resonance = Resonance_temp;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Property for setting the frequency
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the resonance
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            // IsDirty builds and caches the child's table first, so the ToHashtable call returns
            // that same instance.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom "frequency" or "resonance" key is dropped when the nested option of that
            // name was already written.
            if(CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);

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


		/// <summary>
		/// The result decides whether the parent mapping includes "highpass".
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
