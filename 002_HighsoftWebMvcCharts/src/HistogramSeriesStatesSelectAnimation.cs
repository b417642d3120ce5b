/*
 * Emits the select-state animation duration only when it differs from 0, then adds custom fields
 * whose keys are not already used. The first non-empty table is cached in h for later calls and
 * ToJSON.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesSelectAnimation : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesSelectAnimation()
		{
			this.Duration = this.Duration_DefaultValue = 0;
			this.CustomFields = new System.Collections.Hashtable();
		}


		public double? Duration { get; set;}
		private double? Duration_DefaultValue { get; set; }

		public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			// With a default of 0, a Duration of 0.0 is omitted, while 200 or null is written.
			if (this.Duration != this.Duration_DefaultValue)
			{
				this.h.Add("duration", this.Duration);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (object key in this.CustomFields.Keys)
				{
					// Skipping taken keys keeps a custom "duration" from making Add throw.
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
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
