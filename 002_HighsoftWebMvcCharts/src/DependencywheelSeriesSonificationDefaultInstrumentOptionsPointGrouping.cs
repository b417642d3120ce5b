/*
 * Converts point-grouping settings into a cached Hashtable that carries only values changed from
 * the constructor's starting ones, plus custom fields. ToHashtable compares each property with its
 * private default, IsDirty reports a non-empty table, and ToJSON serializes the table built
 * earlier.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
	{
		private Hashtable h = new Hashtable();
		public DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGrouping()
		{
			// The starting values are Minmax, enabled, a timespan of 15 and prop "y"; a property
			// left at one of these is not written.
			this.Algorithm = Algorithm_DefaultValue = DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
			this.Enabled = Enabled_DefaultValue = true;
			this.GroupTimespan = GroupTimespan_DefaultValue = 15;
			this.Prop = Prop_DefaultValue = "y";
			this.CustomFields = new Hashtable();
		}
		public DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
		private DependencywheelSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
		public System.Boolean? Enabled { get; set; }
		private System.Boolean? Enabled_DefaultValue { get; set; }
		public System.Double? GroupTimespan { get; set; }
		private System.Double? GroupTimespan_DefaultValue { get; set; }
		public System.String Prop { get; set; }
		private System.String Prop_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;
			// The enum's name text goes through highcharts.FirstCharacterToLower before it is
			// stored; this is the only step in the file that uses the highcharts argument.
			if (this.Algorithm != Algorithm_DefaultValue) h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
			// This is a nullable comparison, so Enabled = null differs from true and writes
			// "enabled": null, while false writes false.
			if (this.Enabled != Enabled_DefaultValue) h.Add("enabled", this.Enabled);
			// GroupTimespan = 20 writes 20, while 15.0 matches the default and is omitted.
			if (this.GroupTimespan != GroupTimespan_DefaultValue) h.Add("groupTimespan", this.GroupTimespan);
			if (this.Prop != Prop_DefaultValue) h.Add("prop", this.Prop);
			if (this.CustomFields.Count > 0)
			{
				foreach (var hi in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(hi))
					{
						h.Add(hi, CustomFields[hi]);
					}
				}
			}
			return h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
