using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping object for the <i>gapBetweenNotes</i> parameter of a flutter instrument.</summary>
    /// <summary>``<code>{ &quot;min&quot;: 0, &quot;max&quot;: 0.2 }</code>`` Mapping values used as input to the <i>gapBetweenNotes</i> filter parameter. Map values from data and point properties to their desired parameter input range. The <i>min</i> or <i>max</i> values can also be omitted to use only one side of min/max filter (probably when they have been set manually on the instrument).</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// The cached result, which is reused once it is non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {

            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Copies the custom fields. An empty set leaves the parent's "gapBetweenNotes" key out.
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
        /// Returns an empty string until the cache has been filled by ToHashtable.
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
        /// True only when at least one custom field is set.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
