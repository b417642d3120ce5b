using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Anchors a box-plot series to another point by id, with connector and position sub-options
	/// emitted only when they are dirty.
	/// </summary>
	public class BoxplotSeriesOnPoint : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		public BoxplotSeriesOnPoint() {
			// The default and the current value are the same instance, so nested objects are
			// checked with IsDirty rather than by reference.
			ConnectorOptions = ConnectorOptions_DefaultValue = new BoxplotSeriesOnPointConnectorOptions();
			Id = Id_DefaultValue = "";
			Position = Position_DefaultValue = new BoxplotSeriesOnPointPosition();
			CustomFields = new System.Collections.Hashtable();
		}

		public BoxplotSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
		private BoxplotSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }

		public string Id { get; set; }
		private string Id_DefaultValue { get; set; }

		public BoxplotSeriesOnPointPosition Position { get; set; }
		private BoxplotSeriesOnPointPosition Position_DefaultValue { get; set; }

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
			// Calling IsDirty fills the child's cache, and the following ToHashtable returns that
			// same table.
			if (ConnectorOptions.IsDirty(highcharts)) {
				h.Add("connectorOptions", ConnectorOptions.ToHashtable(highcharts));
			}
			// An empty Id equals the default and is left out.
			if (Id != Id_DefaultValue) {
				h.Add("id", Id);
			}
			if (Position.IsDirty(highcharts)) {
				h.Add("position", Position.ToHashtable(highcharts));
			}
			// Keys added here are skipped when a typed field already produced them.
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
