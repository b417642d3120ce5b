using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the series labels, appearing next to each active line when
    /// [legend.layout](#legend.layout) is `linecorner`.
    /// <para>
    /// Defaults to: <code> new AreaSeriesLabel()
    /// {
    ///   ConnectorAllowed = false,
    ///   ConnectorNeighbourDistance = 24,
    ///   Enabled = true,
    ///   Format = "undefined"
    /// }</code></para>
    /// </summary>
    public class AreaSeriesLabel : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesLabel class.
        /// </summary>
        public AreaSeriesLabel()
        {
            // BoxesToAvoid and Style start as the very instances stored as their defaults, and
            // both are compared by reference; Style is also written once it has entries.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<object>();
            this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
            this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
            this.Enabled = this.Enabled_DefaultValue = true;
            // The default Format is the literal text "undefined". Only a different string, null
            // included, is written.
            this.Format = this.Format_DefaultValue = "undefined";
            this.Formatter = this.Formatter_DefaultValue = "";
            // These defaults are null, so any number assigned is written, including zero.
            this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
            this.MinFontSize = this.MinFontSize_DefaultValue = null;
            this.OnArea = this.OnArea_DefaultValue = null;
            // The default here is an empty Hashtable, not the font entries listed in the Style
            // summary.
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Options for guide boxes to use in labels placement. Points, lines, and existing labels are treated as
        /// obstacles. Note - this option is not part of the defaultOptions's structure.
        /// </summary>
        public List<object> BoxesToAvoid { get; set; }
        private List<object> BoxesToAvoid_DefaultValue { get; set; }

        /// <summary>
        /// Whether to draw a connector between the series labels and last graph item. Only affects when [legend.
        /// layout](#legend.layout) is set to `linecorner`.
        /// <para>
        /// Defaults to: false
        /// </para>
        /// </summary>
        public bool? ConnectorAllowed { get; set; }
        private bool? ConnectorAllowed_DefaultValue { get; set; }

        /// <summary>
        /// The minimum distance between graph and labels to draw a connector between them.
        /// <para>
        /// Defaults to: 24
        /// </para>
        /// </summary>
        public double? ConnectorNeighbourDistance { get; set; }
        private double? ConnectorNeighbourDistance_DefaultValue { get; set; }

        /// <summary>
        /// Enable or disable the series labels.
        /// <para>
        /// Defaults to: true
        /// </para>
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Format for the legend's series labels.
        /// <para>
        /// Defaults to: undefined
        /// </para>
        /// </summary>
        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }

        /// <summary>
        /// Callback JavaScript function to format the series labels. This overrides the `format` option.
        /// <para>
        /// Defaults to: undefined
        /// </para>
        /// </summary>
        public string Formatter { get; set; }
        private string Formatter_DefaultValue { get; set; }

        /// <summary>
        /// Maximum font size of the labels.
        /// </summary>
        public double? MaxFontSize { get; set; }
        private double? MaxFontSize_DefaultValue { get; set; }

        /// <summary>
        /// Minimum font size of the labels.
        /// </summary>
        public double? MinFontSize { get; set; }
        private double? MinFontSize_DefaultValue { get; set; }

        /// <summary>
        /// Allow label placing in the area of overlapping graphs items. Graph items ranked by [series.labelRank]
        /// (#plotOptions.series.labelRank).
        /// <para>
        /// Defaults to: undefined
        /// </para>
        /// </summary>
        public bool? OnArea { get; set; }
        private bool? OnArea_DefaultValue { get; set; }

        /// <summary>
        /// Styles for the series labels.
        /// <para>
        /// Defaults to: <code> new Hashtable
        /// {
        ///  { "fontSize", "0.8em" },
        ///  { "fontWeight", "bold" },
        /// }</code></para>
        /// </summary>
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }

        /// <summary>
        /// Allow to label `div` with HTML elements.
        /// <para>
        /// Defaults to: false
        /// </para>
        /// </summary>
        public bool? UseHTML { get; set; }
        private bool? UseHTML_DefaultValue { get; set; }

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
            // A non-empty h is returned unchanged, so later property edits are ignored.
            if (this.h.Count > 0) {
                return h;
            }
            // This is a reference comparison. Items added to the list created in the constructor
            // leave it equal to its default, so nothing is written. Assigning any other list, even
            // an empty one, writes it, and an empty list becomes [].
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue)
            {
                h.Add("boxesToAvoid", this.BoxesToAvoid);
            }
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue)
            {
                h.Add("connectorAllowed", this.ConnectorAllowed);
            }
            if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue)
            {
                h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.Format != this.Format_DefaultValue)
            {
                h.Add("format", this.Format);
            }
            // Formatter uses an empty string as unset. When set, it is both stored and passed to
            // highcharts.AddFunction under the name "formatter".
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }
            if (this.MaxFontSize != this.MaxFontSize_DefaultValue)
            {
                h.Add("maxFontSize", this.MaxFontSize);
            }
            if (this.MinFontSize != this.MinFontSize_DefaultValue)
            {
                h.Add("minFontSize", this.MinFontSize);
            }
            // The default is null, so explicitly setting either true or false writes the option.
            if (this.OnArea != this.OnArea_DefaultValue)
            {
                h.Add("onArea", this.OnArea);
            }
            // Unlike BoxesToAvoid, entries added to the constructor's Hashtable are written, as is
            // a different Hashtable instance.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                h.Add("style", this.Style);
            }
            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                h.Add("useHTML", this.UseHTML);
            }

            // Named options are added first, so a custom key such as "style" or "format" is
            // skipped when that option is already set.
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
            // This returns "" until ToHashtable or IsDirty has produced entries.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // When Formatter is set, this also registers it through AddFunction.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
