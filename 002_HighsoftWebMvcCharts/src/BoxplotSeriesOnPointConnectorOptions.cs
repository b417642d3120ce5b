using System;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Connector line options for an on-point series; Dashstyle is compared by reference to its
	/// default table.
	/// </summary>
	public class BoxplotSeriesOnPointConnectorOptions : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public BoxplotSeriesOnPointConnectorOptions() {
			Dashstyle = Dashstyle_DefaultValue = new System.Collections.Hashtable();
			Stroke = Stroke_DefaultValue = "";
			Width_DefaultValue = 1;
			Width = Width_DefaultValue;
			CustomFields = new System.Collections.Hashtable();
		}

		public System.Collections.Hashtable Dashstyle { get; set; }
		private System.Collections.Hashtable Dashstyle_DefaultValue { get; set; }

		public string Stroke { get; set; }
		private string Stroke_DefaultValue { get; set; }

		public System.Nullable<double> Width { get; set; }
		private System.Nullable<double> Width_DefaultValue { get; set; }

		/// <summary>
		/// Add a custom field that is not defined as types in the model objects.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Add fields to hash and return object as hash to caller.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			// Return early if hashtable already is created
			if (h.Count > 0) {
				return h;
			}
			// Reference comparison: adding entries to the default Dashstyle table leaves it equal
			// to the default, so it is emitted only when a different table instance is assigned.
			if (Dashstyle != Dashstyle_DefaultValue) {
				h.Add("dashstyle", Dashstyle);
			}
			if (Stroke != Stroke_DefaultValue) {
				h.Add("stroke", Stroke);
			}
			// Nullable comparison: Width set to null differs from the default of 1 and is emitted
			// as null.
			if (Width != Width_DefaultValue) {
				h.Add("width", Width);
			}
			// A custom field whose key matches a typed key already written is ignored.
			if (CustomFields.Count > 0) {
				foreach(var n in CustomFields.Keys) {
					if (!h.ContainsKey(n)) {
						h.Add(n, CustomFields[n]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Format options
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Return a boolean whether the object is dirty and needs to be rendered.
		/// </summary>
		/// <param name="highcharts">Highcharts</param>
		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
