using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Highsoft.Web.Mvc.Charts.Rendering;

using System;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// Placement of an attached node. All four values default to null, so any number is written,
	/// including 0.
	/// </summary>
	public class SankeySeriesOnPointPosition : BaseObject {

		private Hashtable h = new Hashtable();

		/// <summary>
		/// Example: X = 0 and OffsetY = -5 give {"offsetY":-5,"x":0}, although Hashtable does not
		/// keep key order.
		/// </summary>
		private double? OffsetX_DefaultValue = null;
		/// <summary>
		/// Horizontal position relative the `anchor` of the connected point in pixels.
		/// </summary>
		public double? OffsetX { get; set; }

		private double? OffsetY_DefaultValue = null;
		/// <summary>
		/// Vertical position relative the `anchor` of the connected point in pixels.
		/// </summary>
		public double? OffsetY { get; set; }

		private double? X_DefaultValue = null;
		/// <summary>
		/// Absolute position within the plot area.
		/// </summary>
		public double? X { get; set; }

		private double? Y_DefaultValue = null;
		/// <summary>
		/// Absolute position within the plot area.
		/// </summary>
		public double? Y { get; set; }

		/// <summary>
		/// Constructor for a SankeySeriesOnPointPosition object.
		/// </summary>
		public SankeySeriesOnPointPosition() {
			OffsetX = OffsetX_DefaultValue;
			OffsetY = OffsetY_DefaultValue;
			X = X_DefaultValue;
			Y = Y_DefaultValue;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Get string containing the current object initalisation.
		/// </summary>
		/// <returns>
		/// Hashtable containing the initialisation
		/// </returns>
		internal override Hashtable ToHashtable(Highcharts highcharts) {

			// h is filled only once, so values changed after the first non-empty result are
			// ignored.
			if (h.Count > 0) {
				return h;
			}

			if (OffsetX != OffsetX_DefaultValue) {
				h.Add("offsetX", OffsetX);
			}

			if (OffsetY != OffsetY_DefaultValue) {
				h.Add("offsetY", OffsetY);
			}

			if (X != X_DefaultValue) {
				h.Add("x", X);
			}

			if (Y != Y_DefaultValue) {
				h.Add("y", Y);
			}

			// Custom entries never replace offsetX, offsetY, x or y when those were set through
			// the typed properties.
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
