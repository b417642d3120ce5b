/*
 * Holds the point grouping settings of a sonification track and turns them into a hashtable of
 * option keys for JSON. It writes only values that differ from the constructor's defaults.
 * ToHashtable caches its table in h, IsDirty reports whether that table is non-empty, and ToJSON
 * serializes whatever is cached.
 */
using System.Collections;
using Highsoft.Web.Mvc;
using Highsoft.Web.Mvc.Charts;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public partial class ItemSeriesSonificationTracksPointGrouping : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		/// <summary>
		/// The constructor of ItemSeriesSonificationTracksPointGrouping. It sets default values in 
		/// the constructor if necessary.
		/// </summary>
		public ItemSeriesSonificationTracksPointGrouping()
		{
			{
				// The defaults are the Minmax algorithm, enabled, a group timespan of 15 and
				// property "y". Each key is written only once its property leaves these values.
				this.Algorithm = this.Algorithm_DefaultValue = ItemSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
				this.Enabled = this.Enabled_DefaultValue = true;
				this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
				this.Prop = this.Prop_DefaultValue = "y";
				this.CustomFields = new System.Collections.Hashtable(); 
			}
		}
		public ItemSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
		private ItemSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		public double? GroupTimespan { get; set; }
		private double? GroupTimespan_DefaultValue { get; set; }
		public string Prop { get; set; }
		private string Prop_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return h
			if (h.Count > 0) {
				return h;
			}
			if (this.Algorithm != Algorithm_DefaultValue)
			{
				// The enum is written as its name passed through highcharts.FirstCharacterToLower,
				// not as its numeric value.
				this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
			}
			// Enabled = false writes enabled: false. Enabled = null also differs from true, so
			// enabled is then written with a null value.
			if (this.Enabled != Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			// GroupTimespan = 15 writes nothing, while 30 writes groupTimespan: 30.
			if (this.GroupTimespan != GroupTimespan_DefaultValue)
			{
				this.h.Add("groupTimespan", this.GroupTimespan);
			}
			if (Prop != Prop_DefaultValue)
			{
				this.h.Add("prop", this.Prop);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (var customField in this.CustomFields.Keys)
				{
					// Typed keys win: a custom "prop" entry is skipped if Prop was already
					// written.
					if (!this.h.ContainsKey(customField))
					{
						this.h.Add(customField, this.CustomFields[customField]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// Until ToHashtable or IsDirty has stored entries, this returns an empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return JSON
			if (h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
