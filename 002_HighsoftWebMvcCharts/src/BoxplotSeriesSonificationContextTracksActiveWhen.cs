using System;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Conditions that activate a context track; all numeric bounds default to null and Prop
	/// defaults to empty.
	/// </summary>
	public class BoxplotSeriesSonificationContextTracksActiveWhen : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		/// <summary>
		/// A bound set to 0 differs from the null default and is emitted.
		/// </summary>
		public BoxplotSeriesSonificationContextTracksActiveWhen() {
			CrossingDown_DefaultValue = null;
			CrossingDown = CrossingDown_DefaultValue;
			CrossingUp_DefaultValue = null;
			CrossingUp = CrossingUp_DefaultValue;
			Max_DefaultValue = null;
			Max = Max_DefaultValue;
			Min_DefaultValue = null;
			Min = Min_DefaultValue;
			Prop_DefaultValue = "";
			Prop = Prop_DefaultValue;
			CustomFields = new System.Collections.Hashtable();
		}

		public System.Nullable<double> CrossingDown { get; set; }
		private System.Nullable<double> CrossingDown_DefaultValue { get; set; }

		public System.Nullable<double> CrossingUp { get; set; }
		private System.Nullable<double> CrossingUp_DefaultValue { get; set; }

		public System.Nullable<double> Max { get; set; }
		private System.Nullable<double> Max_DefaultValue { get; set; }

		public System.Nullable<double> Min { get; set; }
		private System.Nullable<double> Min_DefaultValue { get; set; }

		public string Prop { get; set; }
		private string Prop_DefaultValue { get; set; }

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
			// Nothing checks that Min is not above Max or that the crossing values are consistent;
			// they are emitted as given.
			if (CrossingDown != CrossingDown_DefaultValue) {
				h.Add("crossingDown", CrossingDown);
			}
			if (CrossingUp != CrossingUp_DefaultValue) {
				h.Add("crossingUp", CrossingUp);
			}
			if (Max != Max_DefaultValue) {
				h.Add("max", Max);
			}
			if (Min != Min_DefaultValue) {
				h.Add("min", Min);
			}
			// An empty Prop equals the default and is left out, while null differs and is emitted
			// as null.
			if (Prop != Prop_DefaultValue) {
				h.Add("prop", Prop);
			}
			// Custom keys that repeat a typed key are skipped.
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
			// Building here also fills the cache that ToJSON reads.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
