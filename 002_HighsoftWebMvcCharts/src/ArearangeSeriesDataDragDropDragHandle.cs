/*
 * Emits the drag handle's styling options as a Hashtable containing only values changed from the
 * constructor defaults, plus custom fields not already present. The first non-empty result is
 * cached in h for IsDirty, ToJSON and the parent drag-and-drop object that embeds it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class ArearangeSeriesDataDragDropDragHandle: BaseObject
	{
		private Hashtable h = new Hashtable();

		public ArearangeSeriesDataDragDropDragHandle() 
		{
			// String defaults are compared ordinally, so "#FFF" differs from "#fff" and would be
			// emitted as color even though CSS reads both the same.
			this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-handle";
			this.Color = this.Color_DefaultValue = "#fff";
			this.LineColor = this.LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
			double? _LineWidth = null;
			this.LineWidth_DefaultValue = _LineWidth = 1;
			this.LineWidth = _LineWidth;
			double? _ZIndex = null;
			// ZIndex defaults to 901, so setting 901 emits nothing, while 902 emits zIndex: 902.
			this.ZIndex_DefaultValue = _ZIndex = 901;
			this.ZIndex = _ZIndex;
			this.CustomFields = new Hashtable();
		}

		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; } //needed for dirty checking, see IsDirty


		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(this.h.Count > 0) {
				return this.h;
			}

			if(this.ClassName != this.ClassName_DefaultValue)
			{
				this.h.Add("className", this.ClassName);
			}

			if(this.Color != this.Color_DefaultValue)
			{
				this.h.Add("color", this.Color);
			}

			if(this.LineColor != this.LineColor_DefaultValue)
			{
				this.h.Add("lineColor", this.LineColor);
			}

			// A LineWidth of 1.0 equals the default and is omitted, while 0 or null is emitted.
			if(! (this.LineWidth == this.LineWidth_DefaultValue) )
			{
				this.h.Add("lineWidth", this.LineWidth);
			}

			if(! (this.ZIndex == this.ZIndex_DefaultValue) )
			{
				this.h.Add("zIndex", this.ZIndex);
			}


			if(this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys)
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
			// Returns the empty string rather than "{}" when nothing is cached, so callers must
			// fill h through ToHashtable or IsDirty first.
			if(this.h.Count > 0) {
				return JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}

	}
}
