/*
 * Groups the Frequency and Resonance option objects that make up the lowpass mapping entry and
 * serializes them into the cached table h. Each child is added only when its IsDirty finds
 * content, then custom keys fill in any remaining names. ToJSON and IsDirty reuse the same table.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMappingLowpass : BaseObject
    {
        Hashtable h = new Hashtable();

        /// <summary>
        /// Fresh child instances are empty, so a new Lowpass is not dirty until one of them, or its
        /// CustomFields, gets a value.
        /// </summary>
        public PlotOptionsLollipopSonificationContextTracksMappingLowpass()
        {
            this.Frequency = Frequency_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = Resonance_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingLowpassResonance();
            this.CustomFields = new Hashtable();
        }

        public PlotOptionsLollipopSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the cached table as soon as it holds entries, without checking the children
        /// again.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The child's IsDirty builds its cache, so its ToHashtable call returns that same
            // table; a null child would throw.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            // A custom frequency or resonance key is skipped when the matching child already
            // produced that entry.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        /// <summary>
        /// Empty string unless a build already filled the cache.
        /// </summary>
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
