namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// General options for point grouping in the default sonification speech messages.
    /// </summary>
    public class AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
		/// <summary>
		/// Cache of the changed values, filled by the first call to ToHashtable that finds anything
		/// to write. Once it holds entries it is returned as is, so property changes made after
		/// that are not reflected.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Each property and its private default start out equal, so a new instance writes nothing
        /// until a caller changes a value.
        /// </summary>
        public AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGrouping() {
			this.Algorithm = this.Algorithm_DefaultValue = AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.First;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
			this.Prop = this.Prop_DefaultValue = "y";
			this.CustomFields = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Decides how the data should be split into groups. The available option is &quot;timeDomain&quot;, where groups are split by time between points in the sonified graph.
		/// </summary>
		public AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
		private AreasplinerangeSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

		/// <summary>
		/// Whether to enable the point grouping.
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }

		/// <summary>
		/// The sonification engine will split the data into groups such that there is no more than this amount of time between consecutive points in the sonified graph. The time unit is decided by the track type.
		/// </summary>
		public double? GroupTimespan { get; set; }
		private double? GroupTimespan_DefaultValue { get; set; }

		/// <summary>
		/// Which property or properties to present as the aggregated data for the group. A common use case is &quot;y&quot;, but this can also be &quot;{x,y}&quot; for an x/y graph, or &quot;high,low,open,close&quot; for an OHLC graph. It can also take any other property, but the available speech options will be limited to these properties.
		/// </summary>
		public string Prop { get; set; }
		private string Prop_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Builds the table of non-default values under the lower-camel-case option names used by
		/// the client script. If nothing differs from the defaults, the table stays empty and the
		/// next call builds it again.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.Algorithm != this.Algorithm_DefaultValue) {
				// Enum member names are sent with only the first letter lowered, so First is
				// written as "first".
				this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
			}
			// Both sides are bool?, so setting Enabled to null also counts as a change and writes
			// a null value.
			if (this.Enabled != this.Enabled_DefaultValue) {
				this.h.Add("enabled", this.Enabled);
			}
			if (this.GroupTimespan != this.GroupTimespan_DefaultValue) {
				this.h.Add("groupTimespan", this.GroupTimespan);
			}
			// String != compares by value, so setting "y" again leaves the key out.
			if (this.Prop != this.Prop_DefaultValue) {
				this.h.Add("prop", this.Prop);
			}
			// Custom fields are added last and only under keys not already present, so a named
			// property always wins over a custom field with the same key.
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
		/// Reads only the cached table and does not build it. Before ToHashtable has produced
		/// entries this returns an empty string, not "{}".
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/// <summary>
		/// Calling this also fills the cache as a side effect.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
