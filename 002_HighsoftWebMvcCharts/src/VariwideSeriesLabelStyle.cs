/*
 * Builds the options table for a series label's font size and weight, holding only values that
 * differ from the constructor defaults, plus custom fields. ToHashtable fills the private table
 * once and returns it afterwards; IsDirty calls it, and ToJSON serializes only what an earlier
 * call filled, else returns an empty string.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	public class VariwideSeriesLabelStyle:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>Font size of the series label.</p>
		/// </summary>
		public string FontSize { get; set; }
		private string FontSize_DefaultValue { get; set; }


		/// <summary>
		/// <p>Font weight of the series label.</p>
		/// </summary>
		public string FontWeight { get; set; }
		private string FontWeight_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		public VariwideSeriesLabelStyle()
		{
			this.FontSize_DefaultValue = this.FontSize = @"0.8em";
			this.FontWeight_DefaultValue = this.FontWeight = @"bold";
			this.CustomFields = new Hashtable();
		}

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty table is reused, so property changes after the first filled call are not
			// picked up.
			if(h.Count > 0){
				return h;
			}

			// Strings compare by value, so setting FontSize back to "0.8em" emits nothing.
			if(this.FontSize != this.FontSize_DefaultValue) {
				h.Add("fontSize", this.FontSize);
			}

			if(this.FontWeight != this.FontWeight_DefaultValue) {
				h.Add("fontWeight", this.FontWeight);
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				foreach (String key in this.CustomFields.Keys) {
					// A custom key never replaces a named option; for example, a custom "fontSize"
					// is dropped when FontSize was changed.
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
