////////////////////////////////
// THIS IS A GENERATED FILE.  //
// Do not edit this directly. //
////////////////////////////////

using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for organizing accessibility into a group, to avoid repeating the same
    /// information in each point. See also the
    /// [series.exposeAsGroupOnly](#plotOptions.series.exposeAsGroupOnly) for an alternative
    /// method of exposing to assistive technology.
    /// </summary>
    public class BellcurveSeriesAccessibility : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor.
        /// </summary>
        public BellcurveSeriesAccessibility()
        {
            this.Description = Description_DefaultValue = "";
            this.DescriptionFormat = DescriptionFormat_DefaultValue = "";
            this.Enabled = Enabled_DefaultValue = null;
            this.ExposeAsGroupOnly = ExposeAsGroupOnly_DefaultValue = null;
            this.KeyboardNavigation = KeyboardNavigation_DefaultValue = new Highsoft.Web.Mvc.Charts.BellcurveSeriesAccessibilityKeyboardNavigation();
            this.Point = Point_DefaultValue = new Highsoft.Web.Mvc.Charts.BellcurveSeriesAccessibilityPoint();
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// A description to be added to the series group for accessibility. The default
        /// behaviour is to read the series name and series type out alongside the series
        /// name, but this can be changed by supplying a new description here.
        /// </summary>
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }

        /// <summary>
        /// Available from Highcharts 9.2.1.
        /// Format for the common description which gets added to the series' group element
        /// that contains the individual points.
        /// 
        /// For example, for a series that has been given the name "Life Expectancy", the
        /// following format string:
        /// 
        /// `Line series with {seriesProperties}`
        /// will be read by the screen reader as:
        /// 
        /// `Line series with Life Expectancy.`
        /// 
        /// Available data placeholders are:
        /// - `{seriesDescription}`: The series' description, as applied by
        /// [series.description](#series.line.accessibility.description), if applicable.
        /// - `{chartTypes}`: Chart types in use by the chart.
        /// - `{seriesProperties}`: Datapoints as described by the series properties. The
        /// exact format depends on the datapoint in use.
        /// - `{seriesNumber}`: The number of the series in the chart
        /// - `{seriesDescriptionFormatter}`: Format of a single series description as
        /// applied by the chart through the
        /// [options.accessibility.seriesDescriptionFormatter](#accessibility.seriesDescriptionFormatter)
        /// option.
        /// - `{chart.title}`: Chart title as set by
        /// [options.title.text](#title.text) option.
        /// - `{chart.subtitle}`: Chart subtitle as set by
        /// [options.title.text](#subtitle.text) option.
        /// 
        /// *Overriding the default zero-indexed numbering*
        /// 
        /// If `{seriesNumber}` is present in the format, Highcharts uses the array index of
        /// the series to determine numbering on screen readers, in this case, zero-indexed
        /// numbering. If you prefer one-indexed numbering, you can set `{seriesNumber}`
        /// equal to `{add seriesNumber 1}`. This format modifies `{seriesNumber}` by adding
        /// `1` to it, creating one-indexed numbering.
        /// </summary>
        public string DescriptionFormat { get; set; }
        private string DescriptionFormat_DefaultValue { get; set; }

        /// <summary>
        /// Available from Highcharts 6.2.0.
        /// Enable or disable the accessibility features for a specific series.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Available from Highcharts 6.0.4.
        /// Let the series be exposed as a single element to assistive technology, rather
        /// then each point being exposed individually. The default behaviour is to expose
        /// series as a group if the series is of a type that has markers that are
        /// meaningful to navigate, otherwise the series and its points are described by the
        /// series description alone.
        /// 
        /// The chart will try and guess the appropriate choice, but for lines or other
        /// series with markers that have no meaning for the end user other than a visual
        /// decorator, it is recommended to set `exposeAsGroupOnly` to true. This reduces
        /// the noise to assistive technology users.
        /// </summary>
        public bool? ExposeAsGroupOnly { get; set; }
        private bool? ExposeAsGroupOnly_DefaultValue { get; set; }

        /// <summary>
        /// Options for keyboard navigation for the series
        /// </summary>
        public Highsoft.Web.Mvc.Charts.BellcurveSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
        private Highsoft.Web.Mvc.Charts.BellcurveSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }

        /// <summary>
        /// Point accessibility options for a series.
        /// </summary>
        public Highsoft.Web.Mvc.Charts.BellcurveSeriesAccessibilityPoint Point { get; set; }
        private Highsoft.Web.Mvc.Charts.BellcurveSeriesAccessibilityPoint Point_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields is where you can add your own properties to be included on this
        /// object in the serialized configuration.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the given object to the corresponding Hashtable object.
        /// </summary>
        /// <returns>
        /// Hashtable object corresponding to the given Accessibility object
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Description != Description_DefaultValue)
            {
                h.Add("description", Description);
            }

            if (DescriptionFormat != DescriptionFormat_DefaultValue)
            {
                h.Add("descriptionFormat", DescriptionFormat);
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue)
            {
                h.Add("exposeAsGroupOnly", ExposeAsGroupOnly);
            }

            if (KeyboardNavigation.IsDirty(highcharts))
            {
                h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts));
            }

            if (Point.IsDirty(highcharts))
            {
                h.Add("point", Point.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Converts the given object to the corresponding JSON notation.
        /// </summary>
        /// <returns>
        /// The generated JSON notation.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Returns true if this object has any dirty properties.
        /// </summary>
        /// <returns>
        /// True if this object has any dirty properties, false otherwise.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
