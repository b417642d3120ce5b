using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// A configuration for when to track the instrument track. The 
	/// configuration can be on just one axis to play an instrument that 
	/// pings on X/Y coordinates, or an interval indicating high and low 
	/// value for things like columns or ranges.
	/// </summary>
	public class SplineSeriesSonificationTracksActiveWhen : BaseObject {
		/// <summary>
		/// Cache of emitted options, filled on the first ToHashtable call that finds a change.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksActiveWhen()
		{
			// All numeric bounds default to null. Any number, including 0, differs from null and
			// is emitted.
			this.CrossingDown = this.CrossingDown_DefaultValue = null;
			this.CrossingUp = this.CrossingUp_DefaultValue = null;
			this.Max = this.Max_DefaultValue = null;
			this.Min = this.Min_DefaultValue = null;
			// The default is the empty string, so any other text, including whitespace, emits
			// "prop".
			this.Prop = this.Prop_DefaultValue = "";
			this.CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// When to consider the chart as not visible. For y axes, this means 
		/// below the threshold, and for X axes, left of the threshold.
		/// </summary>
		public double? CrossingDown { get; set; }
		private double? CrossingDown_DefaultValue { get; set; }
		
		/// <summary>
		/// When to consider the chart as visible. For y axes, this means 
		/// above the threshold, and for X axes, right of the threshold.
		/// </summary>
		public double? CrossingUp { get; set; }
		private double? CrossingUp_DefaultValue { get; set; }
		
		/// <summary>
		/// Max value either on the X axis or Y axis.
		/// </summary>
		public double? Max { get; set; }
		private double? Max_DefaultValue { get; set; }
		
		/// <summary>
		/// Minimum value either on the X axis or Y axis.
		/// </summary>
		public double? Min { get; set; }
		private double? Min_DefaultValue { get; set; }
		
		/// <summary>
		/// The interval is defined by playing the instrument on both sides of 
		/// a threshold.
		/// </summary>
		public string Prop { get; set; }
		private string Prop_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Returns the cached table when it holds entries. Otherwise it adds each bound that was
		/// set, then any custom fields whose keys are not yet present.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (h.Count > 0) {
				return h;
			}
					
			// Nullable comparison: null against null counts as unchanged, and a value against null
			// counts as changed.
			if (this.CrossingDown != this.CrossingDown_DefaultValue) {
				h.Add("crossingDown", this.CrossingDown);
			}

			if (this.CrossingUp != this.CrossingUp_DefaultValue) {
				h.Add("crossingUp", this.CrossingUp);
			}

			if (this.Max != this.Max_DefaultValue) {
				h.Add("max", this.Max);
			}

			if (this.Min != this.Min_DefaultValue) {
				h.Add("min", this.Min);
			}
		
			if (this.Prop != this.Prop_DefaultValue) {
				h.Add("prop", this.Prop);
			}
			
			if (CustomFields.Count > 0)
                {
				foreach (object key in CustomFields.Keys)
				{
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
			return h;
		}

		/// <summary>
		/// Empty string unless ToHashtable has already stored entries.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return  ToHashtable(highcharts).Count > 0;
		}
	}
}
