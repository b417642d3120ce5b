using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping object for the <i>lowpass</i> parameter of a flutter instrument.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        /// <summary>
        /// The cached result. After the first non-empty build, it is returned without reading the
        /// children again.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpass()
        {
            // Children start as empty instances and are judged by their IsDirty result.
            Frequency = Frequency_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance();

            CustomFields = new Hashtable();
        }

        /// <summary>Mapping options of the lowpass frequency parameter. ``<code>{ &quot;min&quot;: 220, &quot;max&quot;: 880 }</code>`` Mapping values used as input to the <i>frequency</i> filter parameter. Map data and point properties to their desired parameter input range. The <i>min</i> or <i>max</i> values can also be omitted to use only one side of min/max filter (probably when they have been set manually on the instrument). Can alternatively use one value and deviate from it using the <i>within</i> property.</summary>
        /// <value>Mapping options of the lowpass frequency parameter. ``<code>{ &quot;min&quot;: 220, &quot;max&quot;: 880 }</code>`` Mapping values used as input to the <i>frequency</i> filter parameter. Map data and point properties to their desired parameter input range. The <i>min</i> or <i>max</i> values can also be omitted to use only one side of min/max filter (probably when they have been set manually on the instrument). Can alternatively use one value and deviate from it using the <i>within</i> property.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }

        /// <summary>Mapping options of the lowpass resonance parameter. ``<code>{ &quot;min&quot;: 1, &quot;max&quot;: 12 }</code>`` Mapping values used as input to the <i>resonance</i> filter parameter. Map data and point properties to their desired parameter input range. The <i>min</i> or <i>max</i> values can also be omitted to use only one side of min/max filter (probably when they have been set manually on the instrument). Can alternatively use one value and deviate from it using the <i>within</i> property.</summary>
        /// <value>Mapping options of the lowpass resonance parameter. ``<code>{ &quot;min&quot;: 1, &quot;max&quot;: 12 }</code>`` Mapping values used as input to the <i>resonance</i> filter parameter. Map data and point properties to their desired parameter input range. The <i>min</i> or <i>max</i> values can also be omitted to use only one side of min/max filter (probably when they have been set manually on the instrument). Can alternatively use one value and deviate from it using the <i>within</i> property.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes "frequency" and "resonance" first. Custom fields with the same names are skipped.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // For example, Frequency.CustomFields with "min" = 220 produces "frequency": {"min":
            // 220}.
            if (Frequency.IsDirty(highcharts))
            {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts))
            {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }

            // A custom field is added only when its key has not already been written.
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string until the cache has been filled.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// True when either child or any custom field has content. The check also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
