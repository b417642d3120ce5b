/*
 * Builds the activeWhen option table from four nullable numbers, a property name and CustomFields.
 * A setting is added only when it differs from its constructor default. The table is cached in h:
 * ToHashtable, and IsDirty through it, return the cache once it holds entries. ToJSON serializes
 * that cache.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationDefaultInstrumentOptionsActiveWhen : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationDefaultInstrumentOptionsActiveWhen() 
		{
			#nullable enable
			// The numeric defaults are null, so any assigned number counts as a change. For
			// example, Min set to 0 emits min 0, because 0 differs from null.
			CrossingDown = CrossingDown_DefaultValue = null;
			CrossingUp = CrossingUp_DefaultValue = null;
			Max = Max_DefaultValue = null;
			Min = Min_DefaultValue = null;
			Prop = Prop_DefaultValue = "";
			CustomFields = new Hashtable();
			#nullable restore
		}

		#nullable enable
		public double? CrossingDown { get; set; }
		private double? CrossingDown_DefaultValue { get; set; }
		public double? CrossingUp { get; set; }
		private double? CrossingUp_DefaultValue { get; set; }
		public double? Max { get; set; }
		private double? Max_DefaultValue { get; set; }
		public double? Min { get; set; }
		private double? Min_DefaultValue { get; set; }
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
			// Nullable comparison: setting a value back to null matches the default again and
			// drops the key, but only on a build before the cache fills.
			if (CrossingDown != CrossingDown_DefaultValue) 
			{
				h.Add("crossingDown" , CrossingDown);
			}
			if (CrossingUp != CrossingUp_DefaultValue) 
			{
				h.Add("crossingUp" , CrossingUp);
			}
			if (Max != Max_DefaultValue) 
			{
				h.Add("max" , Max);
			}
			if (Min != Min_DefaultValue) 
			{
				h.Add("min" , Min);
			}
			if (Prop != Prop_DefaultValue) 
			{
				h.Add("prop" , Prop);
			}
			if (CustomFields.Count > 0) 
			{
				foreach (object key in CustomFields.Keys) 
				{
					// Custom keys only fill gaps and cannot override crossingUp, max or the other
					// typed settings written above.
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
