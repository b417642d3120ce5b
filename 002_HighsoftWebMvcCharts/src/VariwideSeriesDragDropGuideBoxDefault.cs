using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Style of the box drawn while a point is dragged. Only values that differ from the
	/// constructor's defaults are emitted.
	/// </summary>
	public class VariwideSeriesDragDropGuideBoxDefault:BaseObject
	{
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>A CSS class name to apply to the shape's graphic.</p>
		/// </summary>
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }


		/// <summary>
		/// <p>Color of the drag guide box.</p>
		/// </summary>
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }


		/// <summary>
		/// <p>Cursor to apply to the guide box.</p>
		/// </summary>
		public string Cursor { get; set; }
		private string Cursor_DefaultValue { get; set; }


		/// <summary>
		/// <p>Stroke color of the drag guide box.</p>
		/// </summary>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }


		/// <summary>
		/// <p>Stroke width of the drag guide box.</p>
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }


		/// <summary>
		/// <p>The z index of the drag guide box.</p>
		/// </summary>
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// The defaults act as the baseline for every comparison. The guide box's z index of 900
		/// sits below the handle default of 901 in the handle class.
		/// </summary>
		public VariwideSeriesDragDropGuideBoxDefault()
		{
			this.ClassName_DefaultValue = this.ClassName = "highcharts-drag-box-default";
			this.Color_DefaultValue = this.Color = "rgba(0, 0, 0, 0.1)";
			this.Cursor_DefaultValue = this.Cursor = "move";
			this.LineColor_DefaultValue = this.LineColor = "#888";
			this.LineWidth_DefaultValue = this.LineWidth = 1;
			this.ZIndex_DefaultValue = this.ZIndex = 900;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// The result is cached once it is non-empty. Set every style before the parent object
		/// first asks whether this one is dirty.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			// Value comparison for strings. Null counts as a change and is emitted as a null
			// entry.
			if(this.ClassName != this.ClassName_DefaultValue) {
				h.Add("className", this.ClassName);
			}

			if(this.Color != this.Color_DefaultValue) {
				h.Add("color", this.Color);
			}

			if(this.Cursor != this.Cursor_DefaultValue) {
				h.Add("cursor", this.Cursor);
			}

			if(this.LineColor != this.LineColor_DefaultValue) {
				h.Add("lineColor", this.LineColor);
			}

			// A nullable comparison, so null differs from the default of 1 and is emitted.
			if(this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}

			if(this.ZIndex != this.ZIndex_DefaultValue) {
				h.Add("zIndex", this.ZIndex);
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Keys must be strings. A custom field never overrides an option emitted above.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Yields an empty string until ToHashtable or IsDirty has filled the cache.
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
