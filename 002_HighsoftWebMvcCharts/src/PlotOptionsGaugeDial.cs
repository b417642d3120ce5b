/*
 * Holds the dial settings of a gauge and turns those that differ from constructor defaults into a
 * Hashtable keyed by client-side option names. Lengths and radius are strings such as 70% compared
 * as text, while widths are nullable doubles compared by value. The table is built into h on the
 * first ToHashtable or IsDirty call and returned unchanged while it has entries; ToJSON serializes
 * only that cached table. CustomFields fill in keys the typed properties did not write.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsGaugeDial : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Each property starts equal to its default, so a new dial contributes nothing; the
		/// temporaries are not read again.
		/// </summary>
		public PlotOptionsGaugeDial()
		{
			string strBackgroundColor;
			this.BackgroundColor = this.BackgroundColor_DefaultValue = strBackgroundColor = "#000000";
			string strBaseLength;
			this.BaseLength = this.BaseLength_DefaultValue = strBaseLength = "70%";
			double? dblBaseWidth;
			this.BaseWidth = this.BaseWidth_DefaultValue = dblBaseWidth = 3;
			string strBorderColor;
			this.BorderColor = this.BorderColor_DefaultValue = strBorderColor = "#cccccc";
			double? dblBorderWidth;
			this.BorderWidth = this.BorderWidth_DefaultValue = dblBorderWidth = 0;
			string strPath;
			this.Path = this.Path_DefaultValue = strPath = "";
			string strRadius;
			this.Radius = this.Radius_DefaultValue = strRadius = "80%";
			string strRearLength;
			this.RearLength = this.RearLength_DefaultValue = strRearLength = "10%";
			double? dblTopWidth;
			this.TopWidth = this.TopWidth_DefaultValue = dblTopWidth = 1;


			CustomFields = new Hashtable();
		}

		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.backgroundColor">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.backgroundColor</a>
		///</para>
		///</summary>
		public string BackgroundColor { get; set; }
		private string BackgroundColor_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.baseLength">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.baseLength</a>
		///</para>
		///</summary>
		public string BaseLength { get; set; }
		private string BaseLength_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.baseWidth">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.baseWidth</a>
		///</para>
		///</summary>
		public double? BaseWidth { get; set; }
		private double? BaseWidth_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.borderColor">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.borderColor</a>
		///</para>
		///</summary>
		public string BorderColor { get; set; }
		private string BorderColor_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.borderWidth">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.borderWidth</a>
		///</para>
		///</summary>
		public double? BorderWidth { get; set; }
		private double? BorderWidth_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.path">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.path</a>
		///</para>
		///</summary>
		public string Path { get; set; }
		private string Path_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.radius">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.radius</a>
		///</para>
		///</summary>
		public string Radius { get; set; }
		private string Radius_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.rearLength">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.rearLength</a>
		///</para>
		///</summary>
		public string RearLength { get; set; }
		private string RearLength_DefaultValue { get; set; }
		///<summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dial.topWidth">https://api.highcharts.com/highcharts/plotOptions.gauge.dial.topWidth</a>
		///</para>
		///</summary>
		public double? TopWidth { get; set; }
		private double? TopWidth_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			if (this.BackgroundColor != this.BackgroundColor_DefaultValue)
			{
				h.Add("backgroundColor", this.BackgroundColor);
			}
			// Text comparison is exact: 70% is omitted, but 70.0% or 70 % differs and is emitted.
			if (this.BaseLength != this.BaseLength_DefaultValue)
			{
				h.Add("baseLength", this.BaseLength);
			}
			double? baseWidth = this.BaseWidth;
			double? baseWidth_Def = this.BaseWidth_DefaultValue;
			// Example: BaseWidth 3.0 equals the default 3 and is dropped; 4 yields baseWidth: 4;
			// null differs from 3 and yields baseWidth: null.
			if (!(baseWidth == baseWidth_Def))
			{
				h.Add("baseWidth", this.BaseWidth);
			}
			if (this.BorderColor != this.BorderColor_DefaultValue)
			{
				h.Add("borderColor", this.BorderColor);
			}
			double? borderWidth = this.BorderWidth;
			double? borderWidth_Def = this.BorderWidth_DefaultValue;
			// BorderWidth defaults to 0, so any other width is emitted, while setting 0 adds
			// nothing.
			if (!(borderWidth == borderWidth_Def))
			{
				h.Add("borderWidth", this.BorderWidth);
			}
			// Path defaults to an empty string, so any non-empty string, or null, is emitted.
			if (this.Path != this.Path_DefaultValue)
			{
				h.Add("path", this.Path);
			}
			if (this.Radius != this.Radius_DefaultValue)
			{
				h.Add("radius", this.Radius);
			}
			if (this.RearLength != this.RearLength_DefaultValue)
			{
				h.Add("rearLength", this.RearLength);
			}
			double? topWidth = this.TopWidth;
			double? topWidth_Def = this.TopWidth_DefaultValue;
			if (!(topWidth == topWidth_Def))
			{
				h.Add("topWidth", this.TopWidth);
			}


			// Typed keys win: a custom radius entry is used only while Radius still equals 80%.
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false)
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}
		/// <summary>
		/// Returns an empty string both for a dial with nothing changed and for one whose
		/// ToHashtable has not run yet.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				string json = JsonConvert.SerializeObject(h);

				return json;
			}

			return "";
		}
		/// <summary>
		/// Running this fills h, which ToJSON depends on.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			Hashtable h = ToHashtable(highcharts);

			return h.Count > 0;
		}
	}
}
