namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions that switch a track on or off. Every threshold defaults to null, meaning it is
    /// not set.
    /// </summary>
    public class AreasplinerangeSeriesSonificationTracksActiveWhen : BaseObject
    {
		/// <summary>
		/// Cached after the first non-empty build. Later threshold changes are then ignored.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Unset thresholds stay null and are left out of the output, so the client applies its own
        /// defaults.
        /// </summary>
        public AreasplinerangeSeriesSonificationTracksActiveWhen() {
			this.CrossingDown = this.CrossingDown_DefaultValue = default(double?);
			this.CrossingUp = this.CrossingUp_DefaultValue = default(double?);
			this.Max = this.Max_DefaultValue = default(double?);
			this.Min = this.Min_DefaultValue = default(double?);
			// An empty Prop means no property is written. The client then checks its own default
			// property.
			this.Prop = this.Prop_DefaultValue = "";
			this.CustomFields = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Enable the track when the property crosses negatively through the defined threshold, e.g. &quot;from above the limit to below&quot; it.
		/// </summary>
		public double? CrossingDown { get; set; }
		private double? CrossingDown_DefaultValue { get; set; }

		/// <summary>
		/// Enable the track when the property crosses through the defined threshold from below, e.g. &quot;from below to above&quot; the value.
		/// </summary>
		public double? CrossingUp { get; set; }
		private double? CrossingUp_DefaultValue { get; set; }

		/// <summary>
		/// Sets it so the track is not active if the value is higher than the defined threshold.
		/// </summary>
		public double? Max { get; set; }
		private double? Max_DefaultValue { get; set; }

		/// <summary>
		/// Sets it so the track is not active if the value is lower than the defined threshold.
		/// </summary>
		public double? Min { get; set; }
		private double? Min_DefaultValue { get; set; }

		/// <summary>
		/// Works with the other settings to know which property to check. By default, the value would be `y`.
		/// </summary>
		public string Prop { get; set; }
		private string Prop_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Only thresholds set to a number are written. A value of 0 is still written because it
		/// differs from null.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.CrossingDown != this.CrossingDown_DefaultValue) {
				this.h.Add("crossingDown", this.CrossingDown);
			}
			if (this.CrossingUp != this.CrossingUp_DefaultValue) {
				this.h.Add("crossingUp", this.CrossingUp);
			}
			if (this.Max != this.Max_DefaultValue) {
				this.h.Add("max", this.Max);
			}
			if (this.Min != this.Min_DefaultValue) {
				this.h.Add("min", this.Min);
			}
			if (this.Prop != this.Prop_DefaultValue) {
				this.h.Add("prop", this.Prop);
			}
			// Named thresholds take precedence over custom fields that use the same key.
			if (this.CustomFields.Count > 0)
			{
				foreach (var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}

		/// <summary>
		/// Gives an empty string unless ToHashtable has already produced entries.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/// <summary>
		/// This also fills this object's cache.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
