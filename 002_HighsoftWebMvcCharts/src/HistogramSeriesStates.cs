/*
 * Holds the four interaction-state option objects of a histogram series and flattens them into a
 * Hashtable keyed "hover", "inactive", "normal" and "select" for JSON output. ToHashtable calls
 * IsDirty on each child, which makes that child build and cache its own table. It then nests only
 * the non-empty tables and appends CustomFields entries whose keys are not already taken. The
 * result is cached in h: once it holds any entry, later property changes are not seen. ToJSON only
 * serializes that cache, so ToHashtable or IsDirty must run first.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStates : BaseObject
	{
		/// <summary>
		/// Cache of the built output. An empty table is not treated as cached, so a build that
		/// found nothing dirty is redone on the next call.
		/// </summary>
		private Hashtable h = new Hashtable();
		public HistogramSeriesStates()
		{
			this.Hover = this.Hover_DefaultValue = new HistogramSeriesStatesHover();			
			this.Inactive = this.Inactive_DefaultValue = new HistogramSeriesStatesInactive();			
			this.Normal = this.Normal_DefaultValue = new HistogramSeriesStatesNormal();			
			this.Select = this.Select_DefaultValue = new HistogramSeriesStatesSelect();			
			this.CustomFields = new System.Collections.Hashtable();
		}


		public HistogramSeriesStatesHover Hover { get; set;}
		private HistogramSeriesStatesHover Hover_DefaultValue { get; set; }

		public HistogramSeriesStatesInactive Inactive { get; set;}
		private HistogramSeriesStatesInactive Inactive_DefaultValue { get; set; }

		public HistogramSeriesStatesNormal Normal { get; set;}
		private HistogramSeriesStatesNormal Normal_DefaultValue { get; set; }

		public HistogramSeriesStatesSelect Select { get; set;}
		private HistogramSeriesStatesSelect Select_DefaultValue { get; set; }

		public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			if (this.Hover.IsDirty(highcharts))
			{
				this.h.Add("hover", this.Hover.ToHashtable(highcharts));
			}
			if (this.Inactive.IsDirty(highcharts))
			{
				this.h.Add("inactive", this.Inactive.ToHashtable(highcharts));
			}
			if (this.Normal.IsDirty(highcharts))
			{
				this.h.Add("normal", this.Normal.ToHashtable(highcharts));
			}
			if (this.Select.IsDirty(highcharts))
			{
				this.h.Add("select", this.Select.ToHashtable(highcharts));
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
