namespace Highsoft.Web.Mvc.Charts
{
	using System;
	using System.Collections;
	using Newtonsoft.Json;

	/// <summary>Options for the point grouping. If the number of datapoints exceeds a threshold, the datapoints are grouped as the chart is read out.</summary>
	public class VariablepieSeriesSonificationTracksPointGrouping : BaseObject
	{
		/// <summary>
		/// Only values that differ from the defaults set in the constructor are written, keeping
		/// the emitted JSON minimal.
		/// </summary>
		Hashtable h = new Hashtable();

		public VariablepieSeriesSonificationTracksPointGrouping()
		{
			// Each default is stored separately so ToHashtable can tell a user change from the
			// initial value, e.g. GroupTimespan 15 is omitted while 20 is emitted.
			VariablepieSeriesSonificationTracksPointGroupingAlgorithm Algorithm_ = VariablepieSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
			this.Algorithm_DefaultValue = VariablepieSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
			this.Algorithm = Algorithm_;
			bool? Enabled_ = true;
			this.Enabled_DefaultValue = true;
			this.Enabled = Enabled_;
			double? GroupTimespan_ = 15;
			this.GroupTimespan_DefaultValue = 15;
			this.GroupTimespan = GroupTimespan_;
			string Prop_ = "y";
			this.Prop_DefaultValue = "y";
			this.Prop = Prop_;
			this.CustomFields = new Hashtable();
		}

		/// <summary>Which algorithm is used to calculate the representative point in a group.</summary>
		public VariablepieSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
		/// <summary>The default value</summary>
		private VariablepieSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

		/// <summary>Group data points when there are more than 10 points per pixel on average in the x axis. This is useful for zoomed out views of a large dataset that would otherwise take a considerable amount of time to play through entirely.</summary>
		public bool? Enabled { get; set; }
		/// <summary>The default value</summary>
		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>Only when a grouping is enabled and the timespan of the chart is longer than this number, grouping is applied. The timespan is given in the unit defined in the `Unit` option.</summary>
		public double? GroupTimespan { get; set; }
		/// <summary>The default value</summary>
		private double? GroupTimespan_DefaultValue { get; set; }

		/// <summary>The data value corresponding to the sonified note in the group.</summary>
		public string Prop { get; set; }
		/// <summary>The default value</summary>
		private string Prop_DefaultValue { get; set; }

		/// <summary>Used for CustomFields by Constructor and ToHashTable</summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>Convert the object to a Hashtable.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a Hashtable representation of the object</returns>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return h;
			}

			// The enum name is sent with its first letter lowered so it matches the option
			// spelling the chart expects.
			if(!this.Algorithm.Equals(this.Algorithm_DefaultValue))
				this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));

			// Nullable Equals treats null as different from true, so setting Enabled to null
			// writes "enabled": null.
			if(!this.Enabled.Equals(this.Enabled_DefaultValue))
				this.h.Add("enabled", this.Enabled);

			if(!this.GroupTimespan.Equals(this.GroupTimespan_DefaultValue))
				this.h.Add("groupTimespan", this.GroupTimespan);

			// Reference comparison on strings; a value equal to "y" but built at run time may not
			// be the same instance and can still be written.
			if(this.Prop != this.Prop_DefaultValue)
				this.h.Add("prop", this.Prop);

			// Custom keys that clash with an emitted typed option such as "prop" are skipped.
			if (CustomFields.Count > 0) {
				foreach (string key in CustomFields.Keys) {
					if (!h.ContainsKey(key))
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}

		/// <summary>Converts the object to a JSON object.</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>Returns a JSON string representation of the object</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Serializes only the cache; call ToHashtable first or an empty string comes back.
			if (this.h.Count > 0)
				return JsonConvert.SerializeObject(h);

			return "";
		}

		/// <summary>Check if the object is dirty (has changes)</summary>
		/// <param name="highcharts">The highcharts instance</param>
		/// <returns>True if the object is dirty, else false</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
