/*
 * Maps the conditions that limit when a sonification track is active into a table of only the
 * values that were set, followed by custom keys not already used. All numeric thresholds default
 * to null and Prop to an empty string, so ToHashtable writes a number as soon as it has a value.
 * The result is cached in h, and IsDirty and ToJSON both work from that cached table.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class SunburstSeriesSonificationTracksActiveWhen : BaseObject
    {
		public double? CrossingDown { get; set; }

	private double? CrossingDown_DefaultValue { get; set; }

		public double? CrossingUp { get; set; }

	private double? CrossingUp_DefaultValue { get; set; }

		public double? Max { get; set; }

	private double? Max_DefaultValue { get; set; }

		public double? Min { get; set; }

	private double? Min_DefaultValue { get; set; }

		/// <summary>Possible values:  
/// "x",  
/// "y".</summary>
public string Prop { get; set; }

private string Prop_DefaultValue { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return h;
			}
			
			// CrossingDown
			if(CrossingDown != CrossingDown_DefaultValue)
			{
			   // With a null default, any value is written, including 0: CrossingDown = 0 gives
			   // crossingDown 0.
			   h.Add("crossingDown", CrossingDown);
			}
			// CrossingUp
			if(CrossingUp != CrossingUp_DefaultValue)
			{
			   h.Add("crossingUp", CrossingUp);
			}
			// Max
			if(Max != Max_DefaultValue)
			{
			   h.Add("max", Max);
			}
			// Min
			if(Min != Min_DefaultValue)
			{
			   h.Add("min", Min);
			}
			// Prop
			if(Prop != Prop_DefaultValue)
			{
			   // The string comparison is by value: "x" is written, "" is omitted, and null
			   // differs from "", so it is written as a null value.
			   h.Add("prop", Prop);
			}

			if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

			return h;
		}

		private Hashtable h = new Hashtable();


		public SunburstSeriesSonificationTracksActiveWhen() 
		{
			this.CrossingDown = this.CrossingDown_DefaultValue = null;
			this.CrossingUp = this.CrossingUp_DefaultValue = null;
			this.Max = this.Max_DefaultValue = null;
			this.Min = this.Min_DefaultValue = null;
			// Each property and its private default start out equal, so a fresh instance yields an
			// empty table and IsDirty returns false.
			this.Prop = this.Prop_DefaultValue = "";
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
