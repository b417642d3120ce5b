using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A wrapper object for all the series options in specific states.
    /// </summary>
    public class StreamgraphSeriesStates : BaseObject
    {
        /// <summary>
        /// Every state starts as a fresh child object, so ToHashtable can call IsDirty on each one
        /// without a null check. Setting a state to null makes serialization throw.
        /// </summary>
        public StreamgraphSeriesStates()
        {
            Hover = Hover_DefaultValue = new StreamgraphSeriesStatesHover();
            Inactive = Inactive_DefaultValue = new StreamgraphSeriesStatesInactive();
            Normal = Normal_DefaultValue = new StreamgraphSeriesStatesNormal();
            Select = Select_DefaultValue = new StreamgraphSeriesStatesSelect();
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Options for the hovered series. These settings override the normal
        /// state options when a series is moused over or touched.
        /// </summary>
        public StreamgraphSeriesStatesHover Hover { get; set; }
        private StreamgraphSeriesStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// Options for the inactive series when the user hovers over one series.
        /// In styled mode, the inactive state is disabled. To customize the
        /// inactive style, use series opacity or change individual
        /// [colors](#plotOptions.series.states.inactive.opacity) .
        /// </summary>
        public StreamgraphSeriesStatesInactive Inactive { get; set; }
        private StreamgraphSeriesStatesInactive Inactive_DefaultValue { get; set; }
        /// <summary>
        /// Options for the normal state.
        /// </summary>
        public StreamgraphSeriesStatesNormal Normal { get; set; }
        private StreamgraphSeriesStatesNormal Normal_DefaultValue { get; set; }
        /// <summary>
        /// Options for the selected series. These settings override the normal
        /// state options.
        /// </summary>
        public StreamgraphSeriesStatesSelect Select { get; set; }
        private StreamgraphSeriesStatesSelect Select_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        /// <summary>
        /// Each state is nested under its own key only when it reports changes, so untouched states
        /// add nothing. The table is built once and then returned unchanged.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty already builds the child's table, so the ToHashtable call that follows
            // returns the same cached table.
            if (Hover.IsDirty(highcharts))
            {
                h.Add("hover", Hover.ToHashtable(highcharts));
            }
            if (Inactive.IsDirty(highcharts))
            {
                h.Add("inactive", Inactive.ToHashtable(highcharts));
            }
            if (Normal.IsDirty(highcharts))
            {
                h.Add("normal", Normal.ToHashtable(highcharts));
            }
            if (Select.IsDirty(highcharts))
            {
                h.Add("select", Select.ToHashtable(highcharts));
            }
            // A custom field reusing a state key such as "hover" is skipped when that state has
            // already been added.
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
        /// Dirty when any state has changes or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
