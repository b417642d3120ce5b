using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Connector line style. Width defaults to 1, so only other widths are written.
	/// </summary>
	public class SankeySeriesOnPointConnectorOptions : BaseObject {

		private Hashtable h = new Hashtable();

		private Hashtable Dashstyle_DefaultValue = new Hashtable();
		/// <summary>
		/// A name for the dash style to use for the line.
		/// </summary>
		public Hashtable Dashstyle { get; set; }

		private string Stroke_DefaultValue = "";
		/// <summary>
		/// Color of the line.
		/// </summary>
		public string Stroke { get; set; }

		private double? Width_DefaultValue = 1;
		/// <summary>
		/// Pixel width of the line.
		/// </summary>
		public double? Width { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesOnPointConnectorOptions object.
		/// </summary>
		public SankeySeriesOnPointConnectorOptions() {
			// Dashstyle is compared by reference. Assigning any other Hashtable, even an empty
			// one, counts as a change and is written.
			Dashstyle = Dashstyle_DefaultValue = new Hashtable();
			Stroke = Stroke_DefaultValue = "";
			Width = Width_DefaultValue = 1;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// Hashtable containing the initialisation
		/// </returns>
		internal override Hashtable ToHashtable(Highcharts highcharts) {

			if (h.Count > 0) {
				return h;
			}

			if (Dashstyle != Dashstyle_DefaultValue) {
				h.Add("dashstyle", Dashstyle);
			}

			// A null Stroke differs from the empty default and is written as null.
			if (Stroke != Stroke_DefaultValue) {
				h.Add("stroke", Stroke);
			}

			if (Width != Width_DefaultValue) {
				h.Add("width", Width);
			}

			if (CustomFields.Count > 0) {
				foreach (object key in CustomFields.Keys) {
					if (!h.ContainsKey(key)) {
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		public Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// String the dirty string
		/// </returns>
		internal override string ToJSON(Highcharts highcharts) {

			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			} else {
				return "";
			}

		}

		/// <summary>
		/// Check if the current object has been changed from the default values.
		/// </summary>
		/// <returns>
		/// Bool true if changed
		/// </returns>
		internal override bool IsDirty(Highcharts highcharts) {
			return (this.ToHashtable(highcharts).Count > 0);
		}
	}
}
