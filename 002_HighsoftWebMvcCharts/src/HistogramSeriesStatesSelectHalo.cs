/*
 * Turns the select-state halo's attributes, opacity and size into a Hashtable when they differ
 * from the defaults, then appends custom fields under keys not yet present. The select state nests
 * this table under "halo" only when IsDirty, which fills and caches it, finds an entry.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesSelectHalo : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesSelectHalo()
		{
			this.Attributes = this.Attributes_DefaultValue = null;
			this.Opacity = this.Opacity_DefaultValue = null;
			this.Size = this.Size_DefaultValue = 10;
			this.CustomFields = new System.Collections.Hashtable();
		}


		public object Attributes { get; set;}
		private object Attributes_DefaultValue { get; set; }

		public double? Opacity { get; set;}
		private double? Opacity_DefaultValue { get; set; }

		public double? Size { get; set;}
		private double? Size_DefaultValue { get; set; }

		public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			// This is a reference comparison on object, so any assigned non-null value counts as
			// changed, whatever its content.
			if (this.Attributes != this.Attributes_DefaultValue)
			{
				this.h.Add("attributes", this.Attributes);
			}
			if (this.Opacity != this.Opacity_DefaultValue)
			{
				this.h.Add("opacity", this.Opacity);
			}
			// A Size of 10 is omitted. A Size of 12 is written, and null is written as a null
			// value.
			if (this.Size != this.Size_DefaultValue)
			{
				this.h.Add("size", this.Size);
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
