/*
 * Groups two nested option objects, frequency and resonance, and writes each under its own key
 * only when that child reports itself dirty. Custom fields that do not clash with those keys are
 * added afterwards. The table is built once into h. Each child caches its own table too, so
 * calling IsDirty and then ToHashtable on a child does the work only once.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationTracksMappingHighpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Both children start as fresh empty objects, and each _DefaultValue holds the very same
        /// instance as its live property. A child left untouched therefore reports not dirty and
        /// adds no key.
        /// </summary>
        public FunnelSeriesSonificationTracksMappingHighpass()
        {
            FunnelSeriesSonificationTracksMappingHighpassFrequency vFrequency = default(FunnelSeriesSonificationTracksMappingHighpassFrequency);
            vFrequency = new FunnelSeriesSonificationTracksMappingHighpassFrequency();
            Frequency_DefaultValue = vFrequency;
            Frequency = vFrequency;
            FunnelSeriesSonificationTracksMappingHighpassResonance vResonance = default(FunnelSeriesSonificationTracksMappingHighpassResonance);
            vResonance = new FunnelSeriesSonificationTracksMappingHighpassResonance();
            Resonance_DefaultValue = vResonance;
            Resonance = vResonance;
            CustomFields = new System.Collections.Hashtable();
        }
        public FunnelSeriesSonificationTracksMappingHighpassFrequency Frequency
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingHighpassResonance Resonance
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }
        /// <summary>
        /// Dictionary that holds all custom fields that are not defined by the API.
        /// The fields are obtained from Newtonsoft's JObject.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // A child with no custom fields yields an empty table, so its key is omitted rather
            // than written as an empty object.
            if (Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // A custom key named "frequency" or "resonance" is skipped when the matching child was
            // already emitted. Otherwise it is copied as given.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            // The same instance is returned on every later call, so callers share and can see any
            // change made to it.
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
