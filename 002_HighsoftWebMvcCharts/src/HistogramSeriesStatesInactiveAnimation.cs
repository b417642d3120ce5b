/*
 * Emits the inactive-state animation duration only when it differs from 150, then appends custom
 * fields whose keys are not taken. The first non-empty table is cached in h.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesInactiveAnimation : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesInactiveAnimation()
		{
			this.Duration = this.Duration_DefaultValue = 150;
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
			// 150.0 is omitted. Null differs from 150 under lifted comparison and is written as a
			// null duration.
			if (this.Duration != this.Duration_DefaultValue)
			{
				this.h.Add("duration", this.Duration);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach (object key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		
		/// <summary>
		/// Serializes only the cached table. Before ToHashtable or IsDirty has produced an entry,
		/// it returns an empty string.
		/// </summary>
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
