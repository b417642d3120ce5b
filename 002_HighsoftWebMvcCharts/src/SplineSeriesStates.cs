using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A wrapper object for all the series options in specific states.
    /// </summary>
    public class SplineSeriesStates
        : BaseObject
    {
        /// <summary>
        /// The hover state affects the markers of points on mouse over and displays
        /// the tooltip for individual points in the shared tooltip mode.
        /// </summary>
        public SplineSeriesStatesHover Hover { get; set; }
        private SplineSeriesStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// When series are hidden by the legend or programmatically, they are
        /// in the `inactive` state. The series will take the state options from `normal`
        /// state, unless overridden here.
        /// </summary>
        public SplineSeriesStatesInactive Inactive { get; set; }
        private SplineSeriesStatesInactive Inactive_DefaultValue { get; set; }
        /// <summary>
        /// In normal state the points and the series line are painted in their
        /// default colors, or colors defined in the individual point options. Changes
        /// to be applied on series or point.
        /// </summary>
        public SplineSeriesStatesNormal Normal { get; set; }
        private SplineSeriesStatesNormal Normal_DefaultValue { get; set; }
        /// <summary>
        /// The appearance of the point marker when selected. In order to allow
        /// a point to be selected, set the series `allowPointSelect` option to true.
        /// </summary>
        public SplineSeriesStatesSelect Select { get; set; }
        private SplineSeriesStatesSelect Select_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesStates()
            : base()
        {
            // Each state object is its own default instance, so changes to it are found by asking
            // the child through IsDirty.
            this.Hover = this.Hover_DefaultValue = new SplineSeriesStatesHover();
            this.Inactive = this.Inactive_DefaultValue = new SplineSeriesStatesInactive();
            this.Normal = this.Normal_DefaultValue = new SplineSeriesStatesNormal();
            this.Select = this.Select_DefaultValue = new SplineSeriesStatesSelect();
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// Builds a nested table holding only the states that changed. For example, changing only
        /// the hover line width gives {"hover": {"lineWidth": ...}}.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build, the cached table is returned and later state edits
            // are ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // IsDirty on a child builds and caches that child's table, so the ToHashtable call
            // that follows returns the same table.
            if (this.Hover.IsDirty(highcharts))
            {
                this.h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            if (this.Inactive.IsDirty(highcharts))
            {
                this.h.Add("inactive", this.Inactive.ToHashtable(highcharts));
            }
            if (this.Normal.IsDirty(highcharts))
            {
                this.h.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            if (this.Select.IsDirty(highcharts))
            {
                this.h.Add("select", this.Select.ToHashtable(highcharts));
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom fields never replace a state key that was already emitted.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" until ToHashtable has produced a non-empty table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills the cache, so the configuration should be complete before the first
        /// check.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
