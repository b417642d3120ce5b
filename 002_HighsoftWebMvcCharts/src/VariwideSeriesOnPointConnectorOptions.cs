using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Style of the connector line. Dashstyle is compared by reference and the other values by
	/// value.
	/// </summary>
	public class VariwideSeriesOnPointConnectorOptions:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>A name for the dash style to use for the connector line. The value for the <code>dashstyle</code> include:</p>
		/// <p><code>Solid</code>, <code>ShortDash</code>, <code>ShortDot</code>, <code>ShortDashDot</code>, <code>ShortDashDotDot</code>, <code>Dot</code>, <code>Dash</code> , <code>LongDash</code>, <code>DashDot</code>, <code>LongDashDot</code>, <code>LongDashDotDot</code>.</p>
		/// </summary>
		public Hashtable Dashstyle { get; set; }
		private Hashtable Dashstyle_DefaultValue { get; set; }


		/// <summary>
		/// <p>Color of the connector line.</p>
		/// </summary>
		public string Stroke { get; set; }
		private string Stroke_DefaultValue { get; set; }


		/// <summary>
		/// <p>Pixel width of the connector line.</p>
		/// </summary>
		public Double? Width { get; set; }
		private Double? Width_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Dashstyle must be replaced with a new table to be emitted. Filling the default table in
		/// place sends nothing.
		/// </summary>
		public VariwideSeriesOnPointConnectorOptions()
		{
			this.Dashstyle_DefaultValue = this.Dashstyle = new Hashtable();
			this.Stroke_DefaultValue = this.Stroke = "";
			this.Width_DefaultValue = this.Width = 1;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Cached after the first non-empty build, so later changes are ignored.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			if((object)this.Dashstyle != (object)this.Dashstyle_DefaultValue) {
				h.Add("dashstyle", this.Dashstyle);
			}

			if(this.Stroke != this.Stroke_DefaultValue) {
				h.Add("stroke", this.Stroke);
			}

			// The comparison is nullable, so null differs from the default width of 1 and is
			// emitted.
			if(this.Width != this.Width_DefaultValue) {
				h.Add("width", this.Width);
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Keys must be strings. Custom fields never replace an option emitted above.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Empty string until the cache has been filled by ToHashtable or IsDirty.
		/// </summary>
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
