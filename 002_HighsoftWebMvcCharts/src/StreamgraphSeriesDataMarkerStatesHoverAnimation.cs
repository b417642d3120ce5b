/*
 * Turns one optional duration setting into a Hashtable that holds only changed values and custom
 * fields. ToHashtable fills the field h once and returns it on later calls. IsDirty calls
 * ToHashtable, while ToJSON only serializes what h already holds, so ToJSON returns "" until one
 * of the other two has run.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	public class StreamgraphSeriesDataMarkerStatesHoverAnimation : BaseObject 
	{
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDataMarkerStatesHoverAnimation()
		{
			double? durationDefault = 150;
			this.Duration_DefaultValue = durationDefault;
			this.Duration = durationDefault;
			this.CustomFields = new Hashtable();
		}

		public double? Duration { get; set; }

		private double? Duration_DefaultValue { get; set; }
		/// <summary>
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			// Once h has entries, it is returned as is, so property changes made after that call
			// never reach the output.
			if (this.h.Count > 0) { return h; }
			// Nullable comparison: setting Duration to null differs from 150, so "duration" is
			// written with a null value.
			if (this.Duration != this.Duration_DefaultValue)
			{
				this.h.Add("duration", this.Duration);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
					  this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
