/*
 * Follows the highpass pattern for the lowpass speech mapping. The frequency and resonance
 * children are nested only when their IsDirty reports entries, and custom fields then take any
 * remaining keys. h caches the assembled table once it has entries, and ToJSON returns "" until a
 * build has filled it.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpass: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpass()
        {
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Frequency_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency();
            Frequency = Frequency_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            Resonance_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance();
            Resonance = Resonance_temp;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Property for setting the frequency
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the resonance
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, changes to Frequency, Resonance or CustomFields no
            // longer reach the output.
            if(h.Count > 0)
            {
                return h;
            }

            // Example: a custom entry on Frequency makes its IsDirty true. This table then gets
            // "frequency" holding that child's one-entry table, and IsDirty here returns true as
            // well.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // CustomFields must be non-null because its Count is read, and its keys never
            // overwrite "frequency" or "resonance".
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


		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
