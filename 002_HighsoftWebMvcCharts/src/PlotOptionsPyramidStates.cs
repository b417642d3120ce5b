using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point state options for the pyramid series. Each state is nested under its own key only when
    /// that state object has content.
    /// </summary>
    public class PlotOptionsPyramidStates : BaseObject
    {
        /// <summary>
        /// Output table. It is built on the first call that finds content and then reused, so later
        /// state edits are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidStates()
        {
            // Every state object is created up front and never null, so ToHashtable can call
            // IsDirty on each one without a check. Replacing a state with null would fail there.
            Hover = Hover_DefaultValue = new PlotOptionsPyramidStatesHover() ;
            Inactive = Inactive_DefaultValue = new PlotOptionsPyramidStatesInactive() ;
            Normal = Normal_DefaultValue = new PlotOptionsPyramidStatesNormal() ;
            Select = Select_DefaultValue = new PlotOptionsPyramidStatesSelect() ;
            CustomFields = new Hashtable();
        }


        /// <summary>
        /// The appearance of the point when hovered. These settings override the
        /// normal state. Multiple properties can be given within each state, and any
        /// property not given will fall back to the one defined on the normal state.
        /// Note that when rendering to SVG, the `hover` state is rendered using CSS,
        /// that is, the style properties dynamically set during interaction are not
        /// the same as those defined or drilled down to in the options. It is therefore
        /// recommended to set hover styles on SVG elements using CSS, preferably through
        /// a class name inherited from the series or chart.
        /// </summary>
        public PlotOptionsPyramidStatesHover Hover { get; set; }
        private PlotOptionsPyramidStatesHover Hover_DefaultValue { get; set; }
        /// <summary>
        /// Options for the inactive state of a point.
        /// </summary>
        public PlotOptionsPyramidStatesInactive Inactive { get; set; }
        private PlotOptionsPyramidStatesInactive Inactive_DefaultValue { get; set; }
        /// <summary>
        /// The normal state of a point.
        /// </summary>
        public PlotOptionsPyramidStatesNormal Normal { get; set; }
        private PlotOptionsPyramidStatesNormal Normal_DefaultValue { get; set; }
        /// <summary>
        /// Options for the selected state of the
        /// point.
        /// </summary>
        public PlotOptionsPyramidStatesSelect Select { get; set; }
        private PlotOptionsPyramidStatesSelect Select_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// States are checked by content through IsDirty, not by comparison with the default
        /// instances. Assigning a new empty state still writes nothing.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty builds the hover table, and ToHashtable returns the same cached instance, so
            // the work is not repeated.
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

            // All four states are checked in a fixed order, but Hashtable does not keep insertion
            // order, so JSON key order is not guaranteed.
            if (Select.IsDirty(highcharts))
            {
                h.Add("select", Select.ToHashtable(highcharts));
            }

            // Custom keys that match a state name, such as "hover", are ignored once that state
            // has written an entry.
            if ( CustomFields.Count > 0)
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
        /// This serializes only an already-built table. It returns an empty string if ToHashtable
        /// has not run or found nothing.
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
        /// This is true if any state has content or custom fields exist. It fills the table as a
        /// side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
