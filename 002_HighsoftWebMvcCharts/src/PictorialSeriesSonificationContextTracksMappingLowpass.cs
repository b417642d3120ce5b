/*
 * Builds the lowpass filter's nested Hashtable from its frequency and resonance sub-options plus
 * custom fields. Each child is checked with IsDirty, which builds its table, and only a child with
 * entries is stored under "frequency" or "resonance". The finished table is cached in h; ToJSON
 * serializes that cache only, so a ToHashtable or IsDirty call must come before it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq.Expressions;
    using System.Web;
    using System.Collections;
    using System.Dynamic;
    using Newtonsoft.Json;

    /// <summary>Maps the point to the lowpass filter of the audio file.</summary>

    public class PictorialSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable(); 
        public PictorialSeriesSonificationContextTracksMappingLowpass()
        {
            // Property and default start as the same instance, yet output is decided by the
            // child's IsDirty, not by comparing against the default.
            this.Frequency = Frequency_DefaultValue = new PictorialSeriesSonificationContextTracksMappingLowpassFrequency();
            this.Resonance = Resonance_DefaultValue = new PictorialSeriesSonificationContextTracksMappingLowpassResonance();
            CustomFields = new Hashtable();
        }
    
        public PictorialSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private PictorialSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }
    
        public PictorialSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private PictorialSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is never cached as done, so an object with nothing set rebuilds on
            // every call.
            if (h.Count > 0)
            {
                return h;
            }
    		if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", this.Frequency.ToHashtable(highcharts));
            }
            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", this.Resonance.ToHashtable(highcharts));
            }
            // Named children are written first and custom keys skip any key already present, so a
            // set child option wins over a custom entry with the same key.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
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
