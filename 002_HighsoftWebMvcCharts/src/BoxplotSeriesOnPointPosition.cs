using System;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Offsets and coordinates for an on-point position; every default is null.
	/// </summary>
	public class BoxplotSeriesOnPointPosition : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		/// <summary>
		/// With null defaults, any assigned number, including 0, counts as changed and is emitted.
		/// </summary>
		public BoxplotSeriesOnPointPosition() {
			OffsetX_DefaultValue = null;
			OffsetX = OffsetX_DefaultValue;
			OffsetY_DefaultValue = null;
			OffsetY = OffsetY_DefaultValue;
			X_DefaultValue = null;
			X = X_DefaultValue;
			Y_DefaultValue = null;
			Y = Y_DefaultValue;
			CustomFields = new System.Collections.Hashtable();
		}

		public System.Nullable<double> OffsetX { get; set; }
		private System.Nullable<double> OffsetX_DefaultValue { get; set; }

		public System.Nullable<double> OffsetY { get; set; }
		private System.Nullable<double> OffsetY_DefaultValue { get; set; }

		public System.Nullable<double> X { get; set; }
		private System.Nullable<double> X_DefaultValue { get; set; }

		public System.Nullable<double> Y { get; set; }
		private System.Nullable<double> Y_DefaultValue { get; set; }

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
			// Lifted inequality: resetting to null omits the field, and 0 versus null is a
			// difference.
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
			// Custom keys clashing with "offsetX", "offsetY", "x" or "y" are dropped.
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
