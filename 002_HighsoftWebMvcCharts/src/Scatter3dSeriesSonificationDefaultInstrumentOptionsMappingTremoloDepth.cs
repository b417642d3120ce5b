using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping values used as input to the <a href="#Highcharts.Instrument.tremolo.depth">tremolo.depth</a> synth parameter. This parameter is used to define the depth of a tremolo modulator which in effect alters the volume of the instrument. The higher depth the more intense the effect will be audible. This option allows mapping either static or dynamic values to the tremolo depth. ``<code>{ &quot;min&quot;: 0.1, &quot;max&quot;: 2 }</code>`` or a fixed value, e.g. ``<code>1.25</code>`` Mapping values used as input to the <i>depth</i> synth parameter.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// The cached result. After the first non-empty build it is reused.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {

            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The export equals the custom fields. An empty set means the parent leaves "depth" out.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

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
        /// Returns an empty string until ToHashtable has produced entries.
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
        /// Returns true only if CustomFields has entries.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
