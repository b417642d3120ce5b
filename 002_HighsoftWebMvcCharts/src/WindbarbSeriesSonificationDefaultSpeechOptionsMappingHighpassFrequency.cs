using System.Collections;
using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping functions for frequency
    /// </summary>
    public class WindbarbSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency : BaseObject
    {
        /// <summary>
        /// Cache of the output table, filled at most once when it has entries.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// There are no named settings here, so only CustomFields can make this render.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }


        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the object to a Hashtable that can be easily converted to JSON
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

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

        /// <summary>
        /// Converts the object to JSON that can be consumed by Highcharts.
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string unless ToHashtable has already produced entries.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Checks whether the object has changed since instantiation, indicating that it should be
        /// rendered.
        /// </summary>
        /// <param name="highcharts">The highcharts instance to use the values from.</param>
        /// <returns>A boolean indicating whether the object should be rendered.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
