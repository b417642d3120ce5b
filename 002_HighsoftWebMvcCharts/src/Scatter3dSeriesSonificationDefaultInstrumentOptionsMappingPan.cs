using System.Linq;
using System.Collections;
using System.Linq.Expressions;
using System.Text.Encodings.Web;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Mapping object for the <i>pan</i> parameter of a flutter instrument.</summary>
    /// <summary>``<code>3 || -1</code>`` Mapping values used as input to the <i>pan</i> synth parameter. Map values from data and point properties to their desired parameter input range. The <i>within</i> option defines the within function a value is allowed to deviate from the parameter value. The decibel penalty for a value that deviates from the parameter value increases exponentially the greater the deviation. The penalty depends on both the instruments volume parameter and the within penalty, and runs on a per note basis.In this case, as we are mapping from a continuous value, we use a constant value for the within penalty.</summary>
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPan : BaseObject
    {
        /// <summary>
        /// The cached result. After the first non-empty build it is reused.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>Constructor that sets default values to properties that are not empty.</summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsMappingPan()
        {

            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// The export is exactly the custom fields. An empty set means the parent leaves "pan" out.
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
        /// Returns true only if CustomFields has entries.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            System.Collections.Hashtable h = ToHashtable(highcharts);

            return (h.Count > 0);
        }
    }
}
