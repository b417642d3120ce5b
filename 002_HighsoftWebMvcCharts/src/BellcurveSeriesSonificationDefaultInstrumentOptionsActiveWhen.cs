/*
 * Holds the optional conditions for an instrument preset (two crossing points, a max, a min and a
 * property name) and turns the ones that were set into a Hashtable. Custom fields are added only
 * for unused keys. The table is built once into h and then reused. IsDirty builds it, and ToJSON
 * only serializes a table that was already built.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Define when to use the specific instrument preset. If the
	/// ´activeWhen´ option is not set on the preset, it will always be active.
	/// </summary>
	public class BellcurveSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
	{
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationDefaultInstrumentOptionsActiveWhen()
		{
			
			// All four numeric settings default to null, so any assigned number differs and is
			// written, including 0. For example, Min = 0 yields min: 0.
			double? CrossingDownValue = null;
			CrossingDown_DefaultValue = null;
			CrossingDown = CrossingDownValue;
			double? CrossingUpValue = null;
			CrossingUp_DefaultValue = null;
			CrossingUp = CrossingUpValue;
			double? MaxValue = null;
			Max_DefaultValue = null;
			Max = MaxValue;
			double? MinValue = null;
			Min_DefaultValue = null;
			Min = MinValue;
			Prop = Prop_DefaultValue = "";
			CustomFields = new System.Collections.Hashtable();
		}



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


		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification default instrument options active when.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// Nullable comparisons use value equality, so a property set to a number and then back
			// to null before the first build is omitted.
			if (this.CrossingDown != CrossingDown_DefaultValue)
			{
				h.Add("crossingDown", CrossingDown);
			}
			if (this.CrossingUp != CrossingUp_DefaultValue)
			{
				h.Add("crossingUp", CrossingUp);
			}
			if (this.Max != Max_DefaultValue)
			{
				h.Add("max", Max);
			}
			if (this.Min != Min_DefaultValue)
			{
				h.Add("min", Min);
			}
			if (this.Prop != Prop_DefaultValue)
			{
				h.Add("prop", Prop);
			}

			// A custom key such as min is ignored if the matching property was already written
			// above.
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
