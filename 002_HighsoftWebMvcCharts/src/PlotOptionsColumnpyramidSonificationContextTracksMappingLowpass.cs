/*
 * Gathers the frequency and resonance child options of a lowpass setting, plus any CustomFields,
 * into one Hashtable that the track mapping stores under "lowpass". Each child is added only when
 * its own table has entries, and the finished table is cached in h for later calls.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnpyramidSonificationContextTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsColumnpyramidSonificationContextTracksMappingLowpass()
        {
            // Both children start with no entries, so an untouched Lowpass produces an empty table
            // and is left out by its parent.
            Frequency = Frequency_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassResonance();

            CustomFields = new Hashtable();
        }

        public PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassResonance Resonance { get; set; }

        private PlotOptionsColumnpyramidSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty call builds and caches its table, so the ToHashtable call just
            // after returns that same table.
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
                    // Typed children win over custom keys: a custom "resonance" is skipped when
                    // Resonance already wrote that key.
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
            // Empty text until a build has filled h.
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
