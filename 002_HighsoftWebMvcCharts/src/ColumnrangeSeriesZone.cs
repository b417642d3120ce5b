/*
 * Holds one zone of a column range series and converts it to a table with only the settings that
 * differ from their defaults, plus custom fields. The table is cached in h for ToJSON and IsDirty.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class ColumnrangeSeriesZone : BaseObject
	{
		Hashtable h = new Hashtable();

		public ColumnrangeSeriesZone ()
		{
			this.ClassName = this.ClassName_DefaultValue = "" as string;
			this.Color = this.Color_DefaultValue = "" as string;
			this.DashStyle = this.DashStyle_DefaultValue = ColumnrangeSeriesZonesDashStyle.Solid;
			this.FillColor = this.FillColor_DefaultValue = null;
			this.Value = this.Value_DefaultValue = null;
			this.CustomFields = new Hashtable ();
		}


		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		public ColumnrangeSeriesZonesDashStyle DashStyle { get; set; }
		private ColumnrangeSeriesZonesDashStyle DashStyle_DefaultValue { get; set; }
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		public double? Value { get; set; }
		private double? Value_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable (Highcharts highcharts)
		{
			if (h.Count > 0) {
				return h;
			}
			if(this.ClassName != this.ClassName_DefaultValue) {
				h.Add ("className", this.ClassName);
			}
			if(this.Color != this.Color_DefaultValue) {
				h.Add ("color", this.Color);
			}
			if(this.DashStyle != this.DashStyle_DefaultValue) {
				// The enum is written as its member name with the first letter lowercased by
				// highcharts.FirstCharacterToLower; the default Solid is never written.
				h.Add ("dashStyle", highcharts.FirstCharacterToLower(this.DashStyle.ToString()));
			}
			// FillColor is an object, so != compares references; with a null default, any non-null
			// value is written.
			if(this.FillColor != this.FillColor_DefaultValue) {
				h.Add ("fillColor", this.FillColor);
			}
			// The lifted != treats null as unequal to every number, so a Value of 0 is still
			// written.
			if(this.Value != this.Value_DefaultValue) {
				h.Add ("value", this.Value);
			}
			if (this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys) {
					if (!(h.ContainsKey (key))) {
						h.Add (key, this.CustomFields [key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Returns an empty string unless ToHashtable has already filled h.
		/// </summary>
		internal override string ToJSON (Highcharts highcharts) {
			if (h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty (Highcharts highcharts) {
			return ToHashtable (highcharts).Count > 0;
		}
	}
}
