using System.Collections;

using Highsoft.Web.Mvc.Charts;


using Newtonsoft.Json;
using Newtonsoft.Json.Converters;




namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Conditions for which to produce speech.
	/// </summary>
	public class NetworkgraphSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
	{
		/// <summary>
		/// Holds the output table. It is filled on the first call to ToHashtable that produces
		/// entries and is reused after that.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public NetworkgraphSeriesSonificationDefaultSpeechOptionsActiveWhen()
		{
			// Null defaults mean any number set here is emitted. Setting a value back to null
			// emits nothing.
			this.CrossingDown = this.CrossingDown_DefaultValue = null;
			this.CrossingUp = this.CrossingUp_DefaultValue = null;
			this.Max = this.Max_DefaultValue = null;
			this.Min = this.Min_DefaultValue = null;
			// The default is empty, so any other Prop, including null, is emitted.
			this.Prop = this.Prop_DefaultValue = "";
			
			CustomFields = new System.Collections.Hashtable();
		}
		

		
		/// <summary>
		/// <para>A numeric value or a function that returns true if the function is active, false otherwise.</para>
		/// </summary>
		public double? CrossingDown { get; set; }

		private double? CrossingDown_DefaultValue { get; set; }

		/// <summary>
		/// <para>A numeric value or a function that returns true if the function is active, false otherwise.</para>
		/// </summary>
		public double? CrossingUp { get; set; }

		private double? CrossingUp_DefaultValue { get; set; }

		/// <summary>
		/// <para>A numeric value or a function that returns true if the function is active, false otherwise.</para>
		/// </summary>
		public double? Max { get; set; }

		private double? Max_DefaultValue { get; set; }

		/// <summary>
		/// <para>A numeric value or a function that returns true if the function is active, false otherwise.</para>
		/// </summary>
		public double? Min { get; set; }

		private double? Min_DefaultValue { get; set; }

		/// <summary>
		/// <para>The unique data property (x, y, z, value) to measure when speaking extremes, for example speak an announcement every time a new maximum y value is reached.</para>
		/// </summary>
		public string Prop { get; set; }

		private string Prop_DefaultValue { get; set; }

		
		/// <summary>
		/// Add custom fields to the JSON. 
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }

		

		/// <summary>
		/// Emits only changed conditions. For example, setting Max to 10 and Min to 2 gives a table
		/// holding max = 10 and min = 2.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0)
			{	
				return h;
			}	

			if (CrossingDown != CrossingDown_DefaultValue)
			{
				h.Add("crossingDown", (CrossingDown));
			}
			if (CrossingUp != CrossingUp_DefaultValue)
			{
				h.Add("crossingUp", (CrossingUp));
			}
			if (Max != Max_DefaultValue)
			{
				h.Add("max", (Max));
			}
			if (Min != Min_DefaultValue)
			{
				h.Add("min", (Min));
			}
			if (Prop != Prop_DefaultValue)
			{
				h.Add("prop", (Prop));
			}

			
			// Typed keys come first, so a custom "max" or "prop" is ignored.
			if (CustomFields.Count > 0)
			{
				foreach (var item in CustomFields.Keys)
				{
					if (!h.ContainsKey(item))
					{
						h.Add(item, CustomFields[item]);
					}
				}
			}
		
			return h;
		}

		/// <summary>
		/// Serializes the table built by an earlier ToHashtable call. If that call never happened
		/// or found nothing, the result is an empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Fills the table as a side effect. After that, later property changes are not reflected.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
