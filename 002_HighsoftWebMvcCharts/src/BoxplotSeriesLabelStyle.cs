using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Label style for box-plot series points; only the font settings that differ from their
	/// defaults are emitted.
	/// </summary>
	public class BoxplotSeriesLabelStyle : BaseObject
	{
		/// <summary>
		/// Cache of emitted fields, filled on the first ToHashtable call and returned as-is
		/// afterwards, so later property changes are not picked up once it holds anything.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public BoxplotSeriesLabelStyle() {
			FontSize = FontSize_DefaultValue = "0.8em";
			FontWeight = FontWeight_DefaultValue = "bold";
			CustomFields = new System.Collections.Hashtable();
		}

		public string FontSize { get; set; }
		private string FontSize_DefaultValue { get; set; }

		public string FontWeight { get; set; }
		private string FontWeight_DefaultValue { get; set; }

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
			// String inequality compares values, so setting FontSize back to "0.8em" leaves it out
			// of the output.
			if (FontSize != FontSize_DefaultValue) {
				h.Add("fontSize", FontSize);
			}
			if (FontWeight != FontWeight_DefaultValue) {
				h.Add("fontWeight", FontWeight);
			}
			// Custom fields never replace a typed field with the same key; the typed value wins.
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
			// Returns the cached table only, so ToHashtable or IsDirty has to run first or this
			// yields an empty string.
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
			// Builds and caches the table as a side effect, so the first IsDirty call fixes what
			// is rendered.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
