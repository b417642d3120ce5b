/*
 * Groups the Frequency and Resonance option objects under the highpass mapping entry and
 * serializes them into the cached table h. Each child is added only when its IsDirty finds
 * content, then custom keys fill in any names not yet used. ToJSON and IsDirty read the same
 * table, so the first non-empty build is the one that gets output.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsLollipopSonificationContextTracksMappingHighpass : BaseObject
    {
        Hashtable h = new Hashtable();

        /// <summary>
        /// Both children start as empty instances, so a fresh Highpass is not dirty and the parent
        /// Mapping leaves highpass out.
        /// </summary>
        public PlotOptionsLollipopSonificationContextTracksMappingHighpass()
        {
            this.Frequency = Frequency_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingHighpassFrequency();
            this.Resonance = Resonance_DefaultValue = new PlotOptionsLollipopSonificationContextTracksMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }

        public PlotOptionsLollipopSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public PlotOptionsLollipopSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsLollipopSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty fills the child's cache, so the ToHashtable call after it reuses that table;
            // both properties must be non-null.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }

            // Custom keys never replace the frequency or resonance entries built above.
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
        /// Returns text only after a build has filled the cache; otherwise it returns an empty
        /// string.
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
