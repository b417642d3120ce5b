/*
 * Holds the point-grouping settings of a bellcurve sonification track and turns them into a
 * Hashtable that contains only the values differing from their defaults, plus any custom fields.
 * ToHashtable builds this table once into the private field h and then keeps returning it. IsDirty
 * works by calling ToHashtable. ToJSON only serializes whatever h already holds, so ToHashtable or
 * IsDirty must run first for it to yield anything.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// When sonifying a large number of data points, the sonification engine
	/// will typically downsample the data based on the space in the chart as well
	/// as the display resolution.
	/// </summary>
	public class BellcurveSeriesSonificationContextTracksPointGrouping : BaseObject
	{
		/// <summary>
		/// This cache is shared by all three methods. Once it is non-empty it is returned as is, so
		/// property changes made after that are not reflected.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationContextTracksPointGrouping()
		{
			BellcurveSeriesSonificationContextTracksPointGroupingAlgorithm AlgorithmValue =  (BellcurveSeriesSonificationContextTracksPointGroupingAlgorithm)0;
			Algorithm_DefaultValue =  (BellcurveSeriesSonificationContextTracksPointGroupingAlgorithm)0;
			Algorithm = AlgorithmValue;
			bool? EnabledValue =  (bool?)(true);
			Enabled_DefaultValue =  (bool?)(true);
			Enabled = EnabledValue;
			// Example: GroupTimespan left at 15 is omitted, while GroupTimespan = 30 is written as
			// groupTimespan: 30.
			double? GroupTimespanValue =  (double?)(15);
			GroupTimespan_DefaultValue =  (double?)(15);
			GroupTimespan = GroupTimespanValue;
			Prop = Prop_DefaultValue = "y";
			CustomFields = new System.Collections.Hashtable();
		}



		public BellcurveSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
		private BellcurveSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }

		public double? GroupTimespan { get; set; }
		private double? GroupTimespan_DefaultValue { get; set; }

		public string Prop { get; set; }
		private string Prop_DefaultValue { get; set; }


		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification context tracks point grouping.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// The default is the enum member with value 0. Any other member is written as its name
			// after FirstCharacterToLower.
			if (this.Algorithm != Algorithm_DefaultValue)
			{
				h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
			}
			// Setting Enabled to null also differs from the default true, so the key is written
			// with a null value.
			if (this.Enabled != Enabled_DefaultValue)
			{
				h.Add("enabled", Enabled);
			}
			if (this.GroupTimespan != GroupTimespan_DefaultValue)
			{
				h.Add("groupTimespan", GroupTimespan);
			}
			if (this.Prop != Prop_DefaultValue)
			{
				h.Add("prop", Prop);
			}

			// Custom keys never overwrite a key set above, and a custom field on its own is enough
			// to make IsDirty true.
			if (CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);						
					}
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0; 
		}
		
	}
}
