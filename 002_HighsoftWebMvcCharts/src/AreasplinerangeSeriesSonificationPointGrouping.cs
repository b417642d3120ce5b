namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for point grouping for the sonification.
    /// </summary>
    public class AreasplinerangeSeriesSonificationPointGrouping : BaseObject
    {
		/// <summary>
		/// Cache of the changed values. Once it is non-empty, later property edits are ignored by
		/// ToHashtable.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Defaults are copied into the private fields so that ToHashtable writes only values a
        /// caller has changed.
        /// </summary>
        public AreasplinerangeSeriesSonificationPointGrouping() {
			this.Algorithm = this.Algorithm_DefaultValue = AreasplinerangeSeriesSonificationPointGroupingAlgorithm.First;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
			this.Prop = this.Prop_DefaultValue = "y";
			this.CustomFields = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Decides how the data should be split into groups. The available option is &quot;timeDomain&quot;, where groups are split by time between points in the sonified graph.
		/// </summary>
		public AreasplinerangeSeriesSonificationPointGroupingAlgorithm Algorithm { get; set; }
		private AreasplinerangeSeriesSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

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
		/// Emits only non-default values. With every value at its default the result is empty, and
		/// IsDirty then reports false.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.Algorithm != this.Algorithm_DefaultValue) {
				// Enum names are lowered at the first character only, for example First becomes
				// "first".
				this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
			}
			// Nullable comparison, so assigning null to Enabled differs from the default true and
			// is written as null.
			if (this.Enabled != this.Enabled_DefaultValue) {
				this.h.Add("enabled", this.Enabled);
			}
			if (this.GroupTimespan != this.GroupTimespan_DefaultValue) {
				this.h.Add("groupTimespan", this.GroupTimespan);
			}
			if (this.Prop != this.Prop_DefaultValue) {
				this.h.Add("prop", this.Prop);
			}
			// Custom keys never replace named options already in the table.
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
		/// Serializes the cached table without building it. This returns an empty string until
		/// ToHashtable has added something.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/// <summary>
		/// The parent uses this to decide whether to include a "pointGrouping" entry, and the call
		/// fills this object's cache.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
