/*
 * Builds the key/value form of a highpass filter mapping by nesting its frequency and resonance
 * child objects and then adding any custom fields. ToHashtable fills the shared table h, and
 * IsDirty works by calling it. ToJSON only serializes what h already holds, so ToHashtable or
 * IsDirty has to run before it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        /// <summary>
        /// Cached result. Once it holds any entry, later ToHashtable calls return it as it is, so
        /// properties changed after that point are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpass()
        {
            this.Frequency = this.Frequency_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
            this.Resonance = this.Resonance_DefaultValue = new WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance();
            this.CustomFields = new Hashtable();
        }

        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }
        public WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private WindbarbSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // A child is written only when its own table is non-empty, and the value stored is
            // that child's cached table itself.
            if (this.Frequency.IsDirty(highcharts))
            {
                h.Add("frequency",this.Frequency.ToHashtable(highcharts));
            }

            if (this.Resonance.IsDirty(highcharts))
            {
                h.Add("resonance",this.Resonance.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                // Named children are added first, so a custom "frequency" or "resonance" key is
                // skipped whenever that child was written.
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
            // Before any ToHashtable or IsDirty call h is empty, and this returns an empty string.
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
