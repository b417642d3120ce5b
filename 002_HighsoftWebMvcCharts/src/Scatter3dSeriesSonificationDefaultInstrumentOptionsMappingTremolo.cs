using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping object for the <i>tremolo</i> parameter of a flutter instrument.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// The cached result. After the first non-empty build it is returned without reading the
        /// children again.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // Children start as empty instances and are judged by their IsDirty result, not by
            // comparison with their defaults.
            Depth = Depth_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed();

            CustomFields = new Hashtable();
        }

        /// <summary>Mapping values used as input to the <a href="#Highcharts.Instrument.tremolo.depth">tremolo.depth</a> synth parameter. This parameter is used to define the depth of a tremolo modulator which in effect alters the volume of the instrument. The higher depth the more intense the effect will be audible. This option allows mapping either static or dynamic values to the tremolo depth. ``<code>{ &quot;min&quot;: 0.1, &quot;max&quot;: 2 }</code>`` or a fixed value, e.g. ``<code>1.25</code>`` Mapping values used as input to the <i>depth</i> synth parameter.</summary>
        /// <value>Mapping values used as input to the <a href="#Highcharts.Instrument.tremolo.depth">tremolo.depth</a> synth parameter. This parameter is used to define the depth of a tremolo modulator which in effect alters the volume of the instrument. The higher depth the more intense the effect will be audible. This option allows mapping either static or dynamic values to the tremolo depth. ``<code>{ &quot;min&quot;: 0.1, &quot;max&quot;: 2 }</code>`` or a fixed value, e.g. ``<code>1.25</code>`` Mapping values used as input to the <i>depth</i> synth parameter.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

        /// <summary>Mapping values used as input to the <a href="#Highcharts.Instrument.tremolo.speed">tremolo.speed</a> synth parameter. This parameter is used to define the speed/frequency of a tremolo modulator which in effect alters the volume of the instrument. The higher speed/frequency the more frequently the volume will oscillate, resulting in a faster change in volume. This option allows mapping either static or dynamic values to the tremolo depth. ``<code>{ &quot;min&quot;: 0.2, &quot;max&quot;: 4 }</code>`` or a fixed value, e.g. ``<code>3.2</code>`` Mapping values used as input to the <i>speed</i> synth parameter.</summary>
        /// <value>Mapping values used as input to the <a href="#Highcharts.Instrument.tremolo.speed">tremolo.speed</a> synth parameter. This parameter is used to define the speed/frequency of a tremolo modulator which in effect alters the volume of the instrument. The higher speed/frequency the more frequently the volume will oscillate, resulting in a faster change in volume. This option allows mapping either static or dynamic values to the tremolo depth. ``<code>{ &quot;min&quot;: 0.2, &quot;max&quot;: 4 }</code>`` or a fixed value, e.g. ``<code>3.2</code>`` Mapping values used as input to the <i>speed</i> synth parameter.</value>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes "depth" and "speed" first, then custom fields under keys not yet used.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // For example, Depth.CustomFields with "min" = 0.1 and "max" = 2 produces "depth":
            // {"min": 0.1, "max": 2}.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }
            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // A custom field named "depth" or "speed" is skipped when the matching child has
            // already been exported.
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
