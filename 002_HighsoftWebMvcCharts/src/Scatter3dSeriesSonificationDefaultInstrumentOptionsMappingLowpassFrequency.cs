using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping options of the lowpass frequency parameter.</summary>
    /// <summary>``<code>{ &quot;min&quot;: 220, &quot;max&quot;: 880 }</code>`` Mapping values used as input to the <i>frequency</i> filter parameter. Map data and point properties to their desired parameter input range. The <i>min</i> or <i>max</i> values can also be omitted to use only one side of min/max filter (probably when they have been set manually on the instrument). Can alternatively use one value and deviate from it using the <i>within</i> property.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// The cached result, which is reused once it is non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
        {

            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The export equals the custom fields. An empty set leaves the parent's "frequency" key
        /// out.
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
