/*
 * Builds the hover-state marker options as a Hashtable of only those settings that differ from the
 * constructor's defaults, followed by custom fields whose keys are still free. Each comparison
 * follows the declared type: the nullable numbers and flag use lifted equality, FillColor uses
 * reference equality, and LineColor uses string value equality. The first non-empty table is
 * cached in h, so changes made after that build are ignored. ToJSON returns an empty string until
 * that build has happened.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class HistogramSeriesStatesHoverMarker : BaseObject
	{
		private Hashtable h = new Hashtable();
		public HistogramSeriesStatesHoverMarker()
		{
			this.Enabled = this.Enabled_DefaultValue = null;
			this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
			this.FillColor = this.FillColor_DefaultValue = null;
			this.Height = this.Height_DefaultValue = null;
			this.LineColor = this.LineColor_DefaultValue = "#ffffff";
			this.LineWidth = this.LineWidth_DefaultValue = 0;
			this.Radius = this.Radius_DefaultValue = 4;
			this.Width = this.Width_DefaultValue = null;
			this.CustomFields = new System.Collections.Hashtable();
		}


		public bool? Enabled { get; set;}
		private bool? Enabled_DefaultValue { get; set; }

		public double? EnabledThreshold { get; set;}
		private double? EnabledThreshold_DefaultValue { get; set; }

		public object FillColor { get; set;}
		private object FillColor_DefaultValue { get; set; }

		public double? Height { get; set;}
		private double? Height_DefaultValue { get; set; }

		public string LineColor { get; set;}
		private string LineColor_DefaultValue { get; set; }

		public double? LineWidth { get; set;}
		private double? LineWidth_DefaultValue { get; set; }

		public double? Radius { get; set;}
		private double? Radius_DefaultValue { get; set; }

		public double? Width { get; set;}
		private double? Width_DefaultValue { get; set; }

		public System.Collections.Hashtable CustomFields { get; set; }

		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return this.h;
			}
			// Enabled defaults to null, so either true or false is written. Setting it back to
			// null omits the key.
			if (this.Enabled != this.Enabled_DefaultValue)
			{
				this.h.Add("enabled", this.Enabled);
			}
			if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
			{
				this.h.Add("enabledThreshold", this.EnabledThreshold);
			}
			if (this.FillColor != this.FillColor_DefaultValue)
			{
				this.h.Add("fillColor", this.FillColor);
			}
			if (this.Height != this.Height_DefaultValue)
			{
				this.h.Add("height", this.Height);
			}
			// String equality is ordinal and case-sensitive: "#FFFFFF" differs from "#ffffff" and
			// is written, while an equal string built elsewhere is omitted.
			if (this.LineColor != this.LineColor_DefaultValue)
			{
				this.h.Add("lineColor", this.LineColor);
			}
			// A LineWidth of 0 is omitted. A null LineWidth differs from 0 and is written as a
			// null value.
			if (this.LineWidth != this.LineWidth_DefaultValue)
			{
				this.h.Add("lineWidth", this.LineWidth);
			}
			if (this.Radius != this.Radius_DefaultValue)
			{
				this.h.Add("radius", this.Radius);
			}
			if (this.Width != this.Width_DefaultValue)
			{
				this.h.Add("width", this.Width);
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
