using System.Collections;
using System.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping for tremolo speed and depth.
    /// </summary>
    public class WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Cache of the output table, filled at most once when it has entries.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Default children are the same instances as the properties. Their change is judged by
        /// their own IsDirty.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            Depth = Depth_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Mapping functions for depth.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue;
        /// <summary>
        /// Mapping functions for speed.
        /// </summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue;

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

            // IsDirty fills Depth's cache, so the following ToHashtable returns that same table.
            if (Depth.IsDirty(highcharts))
            {
                h.Add("depth", Depth.ToHashtable(highcharts));
            }

            if (Speed.IsDirty(highcharts))
            {
                h.Add("speed", Speed.ToHashtable(highcharts));
            }

            // Added last, so keys from the children win over custom keys of the same name.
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
