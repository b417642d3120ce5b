/*
 * Builds the option table for a high-pass filter on sonified notes, which the mapping object nests
 * under its "highpass" key. ToHashtable asks the frequency and resonance children through IsDirty
 * whether they hold anything, adds only the non-empty ones, then merges custom fields. The table
 * lives in field h and is reused, so ToHashtable or IsDirty must run before ToJSON returns
 * anything but an empty string.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Highpass filter applied to each note.
    /// </summary>
    public class BarSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        /// <summary>
        /// Once this holds an entry it is returned as is, so property changes made afterwards do
        /// not reach it.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new Highcharts BarSeriesSonificationContextTracksMappingHighpass object.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingHighpass()
        {
            Frequency = Frequency_DefaultValue = new BarSeriesSonificationContextTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new BarSeriesSonificationContextTracksMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// None.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private BarSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>
        /// None.
        /// </summary>
        public BarSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private BarSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        /// <summary>
        /// Custom property hashtable. Use when there is a need to set custom properties that are
        /// not a part of the object model.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is not kept: with no dirty child and no custom fields, the next call
            // builds the table again.
            if (h.Count > 0) 
            {
                return h;
            }

            if (Frequency.IsDirty(highcharts)) 
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
                                    if (Resonance.IsDirty(highcharts)) 
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0) 
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom "frequency" or "resonance" key is dropped when that child already
                    // filled it, and this check also keeps Add from throwing on a duplicate key.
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
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) 
        {
            return ToHashtable(highcharts).Count > 0; 
        }
    }
}
