/*
 * Builds the option table for a bubble label style. Font size and weight go into it only when they
 * differ from their defaults of 0.8em and bold, and custom fields are added after them. IsDirty
 * and ToHashtable fill and cache the same table, and ToJSON then serializes it.
 */
#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// PlotOptionsBubbleLabelStyle class 
	/// </summary>
	public class PlotOptionsBubbleLabelStyle : BaseObject
	{
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleLabelStyle()
		{
			this.FontSize = this.FontSize_DefaultValue = "0.8em";
			this.FontWeight = this.FontWeight_DefaultValue = "bold";

			this.CustomFields = new Hashtable();
		}
		public string FontSize { get; set; }
		private string FontSize_DefaultValue { get; set; }
		public string FontWeight { get; set; }
		private string FontWeight_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// As soon as h holds anything it is returned as is, so changes made after a non-empty
			// build are not picked up. An empty table is rebuilt on every call.
			if (h.Count > 0) return h;

			// String != compares by value, so setting FontSize back to "0.8em" leaves it out.
			if (this.FontSize != this.FontSize_DefaultValue)
				h.Add("fontSize", this.FontSize);
			if (this.FontWeight != this.FontWeight_DefaultValue)
				h.Add("fontWeight", this.FontWeight);
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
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
			return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
