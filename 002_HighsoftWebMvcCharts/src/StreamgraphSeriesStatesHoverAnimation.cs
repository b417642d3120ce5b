using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The animation configuration for the hovered series.
    /// </summary>
    public class StreamgraphSeriesStatesHoverAnimation : BaseObject
    {
        /// <summary>
        /// Duration defaults to 150, so a fresh object produces no output.
        /// </summary>
        public StreamgraphSeriesStatesHoverAnimation()
        {
            var aDuration = 150d;
            Duration_DefaultValue = aDuration;
            Duration = aDuration;
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Animation duration used to smoothen the transition when marker states
        /// change. This option does not apply to series animation.
        /// </summary>
        public System.Nullable<double> Duration { get; set; }
        private System.Nullable<double> Duration_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        /// <summary>
        /// Writes the duration only when it differs from 150, then the custom fields. The table is
        /// built once and then returned unchanged.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Nullable comparison treats null as different from 150, so setting Duration to null
            // writes "duration": null.
            if (Duration != Duration_DefaultValue)
            {
                h.Add("duration", Duration);
            }
            // A custom "duration" field is skipped when the typed value has already been added.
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
        /// Serializes only what ToHashtable has already stored. Before that call, or when the table
        /// stayed empty, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Dirty when the duration is not 150 or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
