/*
 * Groups two nested option objects, frequency and resonance, writing each under its own key only
 * when the child's IsDirty returns true. Non-clashing custom fields are appended after them. The
 * table is built once into h and reused. IsDirty triggers that build, so ToJSON serializes content
 * only after IsDirty or ToHashtable has run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationTracksMappingLowpass : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Each child is a new empty object shared with its _DefaultValue. An untouched child has
        /// no custom fields, reports not dirty and contributes no key.
        /// </summary>
        public FunnelSeriesSonificationTracksMappingLowpass()
        {
            FunnelSeriesSonificationTracksMappingLowpassFrequency vFrequency = default(FunnelSeriesSonificationTracksMappingLowpassFrequency);
            vFrequency = new FunnelSeriesSonificationTracksMappingLowpassFrequency();
            Frequency_DefaultValue = vFrequency;
            Frequency = vFrequency;
            FunnelSeriesSonificationTracksMappingLowpassResonance vResonance = default(FunnelSeriesSonificationTracksMappingLowpassResonance);
            vResonance = new FunnelSeriesSonificationTracksMappingLowpassResonance();
            Resonance_DefaultValue = vResonance;
            Resonance = vResonance;
            CustomFields = new System.Collections.Hashtable();
        }
        public FunnelSeriesSonificationTracksMappingLowpassFrequency Frequency
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
        public FunnelSeriesSonificationTracksMappingLowpassResonance Resonance
        {
            get;
            set;
        }
        private FunnelSeriesSonificationTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }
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
            // IsDirty fills the child's own cache, so the ToHashtable call that follows returns
            // that same cached table rather than building a second one.
            if (Frequency.IsDirty(highcharts))
            {
                this.h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                this.h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // Named keys win: a custom "frequency" or "resonance" entry is ignored whenever the
            // corresponding child was written.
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
