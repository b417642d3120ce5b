/*
 * Builds the option table for a low-pass filter mapping from two nested objects plus custom
 * fields. For each nested object, IsDirty makes the child build and cache its table, and that
 * table is nested under "frequency" or "resonance" only when it has content. Custom fields then
 * fill keys not yet used. The result is cached in h, and ToJSON serializes that cache, so it needs
 * ToHashtable or IsDirty to run first.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        public NetworkgraphSeriesSonificationContextTracksMappingLowpass()
        {
            // Each child starts with no content, so a new instance is not dirty. Both must stay
            // non-null, because ToHashtable calls IsDirty on them directly.
            Frequency = Frequency_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new NetworkgraphSeriesSonificationContextTracksMappingLowpassResonance();

            CustomFields = new Hashtable();
        }

        public NetworkgraphSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        public NetworkgraphSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private NetworkgraphSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private readonly Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries, the children are not consulted again.
            if (h.Count > 0) {
                return h;
            }

            // The parent stores the child's cached table object itself, since the child's
            // ToHashtable returns its h.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }

            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom key matching "frequency" or "resonance" is dropped when the child already
            // filled it.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns an empty string when nothing differed from the defaults or ToHashtable
            // has not yet run.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
