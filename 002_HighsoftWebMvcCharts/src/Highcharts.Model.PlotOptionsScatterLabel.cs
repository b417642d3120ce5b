namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections.Generic;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>Options for the label drawn along the series.</summary>
    public class PlotOptionsScatterLabel : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Lists here are compared by reference, not by contents.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is cached. Later calls neither rebuild it nor call AddFunction
            // again.
            if (h.Count > 0) {
                return h;
            }
            // Adding items to the existing BoxesToAvoid list leaves it the same instance as the
            // default, so nothing is emitted. Assigning any new list, even an empty one, is
            // emitted.
            if (this.BoxesToAvoid != BoxesToAvoid_DefaultValue) {
                h.Add("boxesToAvoid", this.BoxesToAvoid);
            }
            
            if (this.ConnectorAllowed != ConnectorAllowed_DefaultValue) {
                h.Add("connectorAllowed", this.ConnectorAllowed);
            }
            
            if (this.ConnectorNeighbourDistance != ConnectorNeighbourDistance_DefaultValue) {
                h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
            }
            
            if (this.Enabled != Enabled_DefaultValue) {
                h.Add("enabled", this.Enabled);
            }
            
            // The default is the literal text "undefined". Any other string, including an empty
            // one, is written out.
            if (this.Format != Format_DefaultValue) {
                h.Add("format", this.Format);
            }
            
            // Only a non-empty Formatter is emitted, and it is also registered with AddFunction so
            // it is handled as a function rather than as text.
            if (this.Formatter != Formatter_DefaultValue) {
                h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }
            
            if (this.MaxFontSize != MaxFontSize_DefaultValue) {
                h.Add("maxFontSize", this.MaxFontSize);
            }
            
            if (this.MinFontSize != MinFontSize_DefaultValue) {
                h.Add("minFontSize", this.MinFontSize);
            }
            
            if (this.OnArea != OnArea_DefaultValue) {
                h.Add("onArea", this.OnArea);
            }
            
            // Assigning a different Hashtable instance emits "style", and so does filling the
            // default table in place.
            if (this.Style != Style_DefaultValue || this.Style.Count > 0) {
                h.Add("style", this.Style);
            }
            
            if (this.UseHTML != UseHTML_DefaultValue) {
                h.Add("useHTML", this.UseHTML);
            }
            // Custom fields never replace typed keys, and they are never registered as functions.
            if (CustomFields.Count > 0) {
				foreach (var customFieldKey in CustomFields.Keys) {
					if (!h.ContainsKey(customFieldKey)) {
						h.Add(customFieldKey, CustomFields[customFieldKey]);
					}
				}
			}
            return h;
        }

        /// <summary>
        /// Returns an empty string unless the cached table already holds entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Has the side effect of building the table and registering the formatter.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }

        /// <summary>Areas the label should avoid overlapping.</summary>
        public List<object> BoxesToAvoid { get; set; }
        private List<object> BoxesToAvoid_DefaultValue { get; set; }

        /// <summary>Whether a connector line between the label and the series is allowed.</summary>
        public System.Nullable<bool> ConnectorAllowed { get; set; }
        private System.Nullable<bool> ConnectorAllowed_DefaultValue { get; set; }

        /// <summary>The pixel distance between the label and the series used when a connector is drawn.</summary>
        public System.Nullable<double> ConnectorNeighbourDistance { get; set; }
        private System.Nullable<double> ConnectorNeighbourDistance_DefaultValue { get; set; }

        /// <summary>Whether to enable the series labels.</summary>
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }

        /// <summary>A format string for the label.</summary>
        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }

        /// <summary>Callback JavaScript function to format the label.</summary>
        public string Formatter { get; set; }
        private string Formatter_DefaultValue { get; set; }

        /// <summary>The maximum font size of the label.</summary>
        public System.Nullable<double> MaxFontSize { get; set; }
        private System.Nullable<double> MaxFontSize_DefaultValue { get; set; }

        /// <summary>The minimum font size of the label.</summary>
        public System.Nullable<double> MinFontSize { get; set; }
        private System.Nullable<double> MinFontSize_DefaultValue { get; set; }

        /// <summary>Whether to place the label on the series' area.</summary>
        public System.Nullable<bool> OnArea { get; set; }
        private System.Nullable<bool> OnArea_DefaultValue { get; set; }

        /// <summary>Styles for the label.</summary>
        public System.Collections.Hashtable Style { get; set; }
        private System.Collections.Hashtable Style_DefaultValue { get; set; }

        /// <summary>Whether to use HTML to render the label.</summary>
        public System.Nullable<bool> UseHTML { get; set; }
        private System.Nullable<bool> UseHTML_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// BoxesToAvoid and Style start as fresh empty collections shared with their defaults,
        /// which is why in-place edits to BoxesToAvoid go unnoticed.
        /// </summary>
        public PlotOptionsScatterLabel()
        {
            BoxesToAvoid = BoxesToAvoid_DefaultValue = new List<object>();
			ConnectorAllowed = ConnectorAllowed_DefaultValue = false;
			ConnectorNeighbourDistance = ConnectorNeighbourDistance_DefaultValue = 24;
			Enabled = Enabled_DefaultValue = true;
			Format = Format_DefaultValue = "undefined";
			Formatter = Formatter_DefaultValue = "";
			MaxFontSize = MaxFontSize_DefaultValue = null;
			MinFontSize = MinFontSize_DefaultValue = null;
			OnArea = OnArea_DefaultValue = null;
			Style = Style_DefaultValue = new System.Collections.Hashtable();
			UseHTML = UseHTML_DefaultValue = false;
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
