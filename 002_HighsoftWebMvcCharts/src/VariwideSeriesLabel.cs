using System;
using System.Collections;
using System.Collections.Generic;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the series label. List and table properties are compared by reference, not by
	/// content, but Style is also emitted when it has entries.
	/// </summary>
	public class VariwideSeriesLabel:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>An array of boxes that the series label should avoid when it is placed.</p>
		/// </summary>
		public List<Object> BoxesToAvoid { get; set; }
		private List<Object> BoxesToAvoid_DefaultValue { get; set; }


		/// <summary>
		/// <p>Allow the label to be placed away from the graph if necessary, drawing a connector line to the graph.</p>
		/// </summary>
		public bool? ConnectorAllowed { get; set; }
		private bool? ConnectorAllowed_DefaultValue { get; set; }


		/// <summary>
		/// <p>If the label is closer than this to a neighbouring graph, a connector is drawn.</p>
		/// </summary>
		public double? ConnectorNeighbourDistance { get; set; }
		private double? ConnectorNeighbourDistance_DefaultValue { get; set; }


		/// <summary>
		/// <p>Enable the series label for this series.</p>
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }


		/// <summary>
		/// <p>A format string for the series label.</p>
		/// </summary>
		public string Format { get; set; }
		private string Format_DefaultValue { get; set; }


		/// <summary>
		/// <p>Callback function to format the series label. Only used if <code>format</code> is not set.</p>
		/// </summary>
		public string Formatter { get; set; }
		private string Formatter_DefaultValue { get; set; }


		/// <summary>
		/// <p>The maximum font size of the series label.</p>
		/// </summary>
		public double? MaxFontSize { get; set; }
		private double? MaxFontSize_DefaultValue { get; set; }


		/// <summary>
		/// <p>The minimum font size of the series label.</p>
		/// </summary>
		public double? MinFontSize { get; set; }
		private double? MinFontSize_DefaultValue { get; set; }


		/// <summary>
		/// <p>Whether to place the label on the area of the series.</p>
		/// </summary>
		public bool? OnArea { get; set; }
		private bool? OnArea_DefaultValue { get; set; }


		/// <summary>
		/// <p>CSS styles for the series label.</p>
		/// </summary>
		public Hashtable Style { get; set; }
		private Hashtable Style_DefaultValue { get; set; }


		/// <summary>
		/// <p>Whether to use HTML to render the series label.</p>
		/// </summary>
		public bool? UseHTML { get; set; }
		private bool? UseHTML_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		public VariwideSeriesLabel()
		{
			// Lists and tables are compared by reference. Any newly assigned instance, even an
			// empty one, is emitted. Changing the default list in place is never emitted, but
			// entries added to the default Style are.
			this.BoxesToAvoid_DefaultValue = this.BoxesToAvoid = new List<Object> {};
			this.ConnectorAllowed_DefaultValue = this.ConnectorAllowed = false;
			this.ConnectorNeighbourDistance_DefaultValue = this.ConnectorNeighbourDistance = 24;
			this.Enabled_DefaultValue = this.Enabled = true;
			// The default is the literal text "undefined". Assigning that exact text emits
			// nothing.
			this.Format_DefaultValue = this.Format = @"undefined";
			// Formatter is function source. When set, it is registered through AddFunction just as
			// the event callbacks are.
			this.Formatter_DefaultValue = this.Formatter = "";
			this.MaxFontSize_DefaultValue = this.MaxFontSize = null;
			this.MinFontSize_DefaultValue = this.MinFontSize = null;
			this.OnArea_DefaultValue = this.OnArea = null;
			this.Style_DefaultValue = this.Style = new Hashtable();
			this.UseHTML_DefaultValue = this.UseHTML = false;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// The first non-empty result is cached, so later assignments have no effect. The
		/// highcharts argument must not be null when Formatter is set.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			// Reference inequality is the test. Adding boxes to the default list leaves this
			// false, so the boxes are not sent.
			if((object)this.BoxesToAvoid != (object)this.BoxesToAvoid_DefaultValue) {
				h.Add("boxesToAvoid", this.BoxesToAvoid);
			}

			if(this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue) {
				h.Add("connectorAllowed", this.ConnectorAllowed);
			}

			if(this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue) {
				h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
			}

			if(this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}

			if(this.Format != this.Format_DefaultValue) {
				h.Add("format", this.Format);
			}

			if(this.Formatter != this.Formatter_DefaultValue) {
				h.Add("formatter", this.Formatter);
				highcharts.AddFunction("formatter", this.Formatter);
			}

			if(this.MaxFontSize != this.MaxFontSize_DefaultValue) {
				h.Add("maxFontSize", this.MaxFontSize);
			}

			if(this.MinFontSize != this.MinFontSize_DefaultValue) {
				h.Add("minFontSize", this.MinFontSize);
			}

			if(this.OnArea != this.OnArea_DefaultValue) {
				h.Add("onArea", this.OnArea);
			}

			// Entries added to the default Style table, or a new table, are emitted.
			if((object)this.Style != (object)this.Style_DefaultValue || this.Style.Count > 0) {
				h.Add("style", this.Style);
			}

			if(this.UseHTML != this.UseHTML_DefaultValue) {
				h.Add("useHTML", this.UseHTML);
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Keys must be strings. A custom field never replaces an option emitted above.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Returns an empty string unless the cache was filled beforehand.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
