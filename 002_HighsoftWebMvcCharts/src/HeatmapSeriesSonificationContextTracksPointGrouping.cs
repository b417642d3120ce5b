/*
 * Builds the pointGrouping option table from four typed settings plus CustomFields. A setting is
 * emitted only when it differs from the default captured in the constructor. The result is cached
 * in h, and IsDirty fills that cache by calling ToHashtable. ToJSON only serializes the cache, so
 * it yields an empty string until a build has produced entries.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationContextTracksPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationContextTracksPointGrouping() 
		{
			#nullable enable
			// Each default is stored beside the value for the comparisons in ToHashtable. For
			// example, GroupTimespan left at 15 is skipped, while setting it to 30 emits
			// groupTimespan 30.
			Algorithm = Algorithm_DefaultValue = HeatmapSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
			Enabled = Enabled_DefaultValue = true;
			GroupTimespan = GroupTimespan_DefaultValue = 15;
			Prop = Prop_DefaultValue = "y";
			CustomFields = new Hashtable();
			#nullable restore
		}

		#nullable enable
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		public double? GroupTimespan { get; set; }
		private double? GroupTimespan_DefaultValue { get; set; }
		public string Prop { get; set; }
		private string Prop_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		#nullable restore

		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (h.Count > 0) 
			{
				return h;
			}
			if (Algorithm != Algorithm_DefaultValue) 
			{
				// The enum's name text goes through highcharts.FirstCharacterToLower before it is
				// stored.
				h.Add("algorithm" , highcharts.FirstCharacterToLower($"{Algorithm}"));
			}
			// This is a lifted nullable comparison, so setting Enabled to null differs from the
			// default true and writes enabled with a null value.
			if (Enabled != Enabled_DefaultValue) 
			{
				h.Add("enabled" , Enabled);
			}
			if (GroupTimespan != GroupTimespan_DefaultValue) 
			{
				h.Add("groupTimespan" , GroupTimespan);
			}
			if (Prop != Prop_DefaultValue) 
			{
				h.Add("prop" , Prop);
			}
			if (CustomFields.Count > 0) 
			{
				foreach (object key in CustomFields.Keys) 
				{
					// Custom keys only fill gaps. With Prop set to x and CustomFields holding prop
					// as z, the table keeps x.
					if (!h.ContainsKey(key))
					h.Add(key , CustomFields[key]);
				}
			}
			return h;
		}

		internal override string ToJSON(Highcharts highcharts) 
		{
			if (h.Count > 0) 
			{
				return (string) JsonConvert.SerializeObject(h);
			}
			else 
			{
				return "";
			}
		}

		internal override bool IsDirty(Highcharts highcharts) 
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
