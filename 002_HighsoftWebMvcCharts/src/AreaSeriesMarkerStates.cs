using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Set the marker's style when hovered.
    /// </summary>
    public class AreaSeriesMarkerStates : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesMarkerStates class.
        /// </summary>
        public AreaSeriesMarkerStates()
        {
            // Each state starts as its own default instance. Whether it is written depends on that
            // child's IsDirty, not on reference.
            this.Hover = this.Hover_DefaultValue = new AreaSeriesMarkerStatesHover();
            this.Normal = this.Normal_DefaultValue = new AreaSeriesMarkerStatesNormal();
            this.Select = this.Select_DefaultValue = new AreaSeriesMarkerStatesSelect();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The hover state for a single point marker.
        /// </summary>
        public AreaSeriesMarkerStatesHover Hover { get; set; }
        private AreaSeriesMarkerStatesHover Hover_DefaultValue { get; set; }

        /// <summary>
        /// The normal state of a single point marker. Currently only used for setting animation when returning from
        /// a hover or select state.
        /// </summary>
        public AreaSeriesMarkerStatesNormal Normal { get; set; }
        private AreaSeriesMarkerStatesNormal Normal_DefaultValue { get; set; }

        /// <summary>
        /// The appearance of the point marker when selected. In order to allow a point to be selected, set
        /// the `series.allowPointSelect` option to true.
        /// </summary>
        public AreaSeriesMarkerStatesSelect Select { get; set; }
        private AreaSeriesMarkerStatesSelect Select_DefaultValue { get; set; }

        /// <summary>
        /// Used by wrapper classes for other platforms (like .NET)
        /// to add custom properties to the JSON produced by this
        /// object.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Outputs this object and its properties as a hash.
        /// </summary>
        /// <param name="highcharts">The highcharts object that invoked this.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is returned unchanged, so later edits to Hover, Normal or Select after
            // the first fill are not reflected.
            if (this.h.Count > 0) {
                return h;
            }
            // Hover, Normal and Select must not be null, because IsDirty is called on each
            // unconditionally. A key is added only when that state has changes.
            if (this.Hover.IsDirty(highcharts))
            {
                h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            if (this.Normal.IsDirty(highcharts))
            {
                h.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            if (this.Select.IsDirty(highcharts))
            {
                h.Add("select", this.Select.ToHashtable(highcharts));
            }

            // Custom keys named "hover", "normal" or "select" are skipped when the matching state
            // is already present.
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
        /// Outputs this object and its properties as a JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" unless ToHashtable or IsDirty has produced entries.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
