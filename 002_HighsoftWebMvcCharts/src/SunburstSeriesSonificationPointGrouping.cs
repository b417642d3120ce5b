/*
 * Converts the sonification point-grouping options into a table for JSON, writing an option only
 * when it no longer equals the default captured in the constructor. Custom keys not already
 * present are appended after the typed options. The first call that finds any difference caches
 * the table in h, after which ToHashtable returns it unchanged and IsDirty is true. ToJSON reads
 * only this cache.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class SunburstSeriesSonificationPointGrouping : BaseObject
    {
		public SunburstSeriesSonificationPointGroupingAlgorithm Algorithm { get; set; }

	private SunburstSeriesSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

		public bool? Enabled { get; set; }

	private bool? Enabled_DefaultValue { get; set; }

		public double? GroupTimespan { get; set; }

	private double? GroupTimespan_DefaultValue { get; set; }

		public string Prop { get; set; }

	private string Prop_DefaultValue { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty cache short-circuits the rebuild, so properties changed after the first
			// non-empty build are not picked up; an empty result is rebuilt on each call.
			if(h.Count > 0)
			{
				return h;
			}
			
			// Algorithm
			if(Algorithm != Algorithm_DefaultValue)
			{
			   h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
			}
			// Enabled
			if(Enabled != Enabled_DefaultValue)
			{
			   // This is a lifted bool? comparison against the default true: false and null are
			   // both written, and true is left out.
			   h.Add("enabled", Enabled);
			}
			// GroupTimespan
			if(GroupTimespan != GroupTimespan_DefaultValue)
			{
			   h.Add("groupTimespan", GroupTimespan);
			}
			// Prop
			if(Prop != Prop_DefaultValue)
			{
			   h.Add("prop", Prop);
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom key matching a key written above is skipped, so typed settings take
                    // precedence.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();


		public SunburstSeriesSonificationPointGrouping() 
		{
			this.Algorithm = this.Algorithm_DefaultValue = SunburstSeriesSonificationPointGroupingAlgorithm.Minmax;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
			this.Prop = this.Prop_DefaultValue = "y";
			this.CustomFields = new Hashtable();
		}

		public Hashtable CustomFields { get; set; }

		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		/// <summary>Determines whether an instance of this object contains any non-default data.</summary>
        /// <returns>True if this object holds non-default data, false if all properties are set to default values.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			var hash = ToHashtable(highcharts);

			return hash.Count > 0;
		}
	}
}
