using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Attaches a node to a point of another series. Its nested objects are written only when they
	/// hold a change.
	/// </summary>
	public class SankeySeriesOnPoint : BaseObject {

		private Hashtable h = new Hashtable();

		private SankeySeriesOnPointConnectorOptions ConnectorOptions_DefaultValue = new SankeySeriesOnPointConnectorOptions();
		/// <summary>
		/// Options for the connector line drawn to the point.
		/// </summary>
		public SankeySeriesOnPointConnectorOptions ConnectorOptions { get; set; }

		private string Id_DefaultValue = "";
		/// <summary>
		/// The id of another series, the points of which the graph node should follow on hover.
		/// </summary>
		public string Id { get; set; }

		private SankeySeriesOnPointPosition Position_DefaultValue = new SankeySeriesOnPointPosition();
		public SankeySeriesOnPointPosition Position { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesOnPoint object.
		/// </summary>
		public SankeySeriesOnPoint() {
			// ConnectorOptions and Position must stay non-null, because ToHashtable calls IsDirty
			// on each of them.
			ConnectorOptions = ConnectorOptions_DefaultValue = new SankeySeriesOnPointConnectorOptions();
			Id = Id_DefaultValue = "";
			Position = Position_DefaultValue = new SankeySeriesOnPointPosition();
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

			// Example: ConnectorOptions.Width = 2 gives {"connectorOptions":{"width":2}}, while an
			// untouched ConnectorOptions adds nothing.
			if (ConnectorOptions.IsDirty(highcharts)) {
				h.Add("connectorOptions", (Hashtable) (ConnectorOptions.ToHashtable(highcharts)));
			}

			// An empty Id is the unset value, so only a non-empty id is written.
			if (Id != Id_DefaultValue) {
				h.Add("id", Id);
			}

			if (Position.IsDirty(highcharts)) {
				h.Add("position", (Hashtable) (Position.ToHashtable(highcharts)));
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
