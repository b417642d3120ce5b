/*
 * Describes a high-pass filter entry as two nested objects, frequency and resonance, and writes
 * each one only when its own IsDirty reports content. Custom fields fill in any other keys, and
 * the built table is cached in h and reused while non-empty.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksMappingHighpass : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphSonificationContextTracksMappingHighpass()
        {
            // Both children must stay non-null, because ToHashtable calls IsDirty on each without
            // a check. The _DefaultValue copies refer to the same objects and are not used.
            Frequency = Frequency_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingHighpassFrequency();

            Resonance = Resonance_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracksMappingHighpassResonance();



            CustomFields = new Hashtable();
        }
        

        public PlotOptionsStreamgraphSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }



        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // returns that same table.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }



            // A custom "frequency" or "resonance" key is kept only when the matching child wrote
            // nothing.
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// An empty result here makes the parent mapping leave "highpass" out.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
