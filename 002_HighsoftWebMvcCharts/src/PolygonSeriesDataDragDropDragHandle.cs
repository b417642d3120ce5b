using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	///Options for a drag handle. The Scale Factor can be set as a number, where the drag handle will be scaled equally in both axes. The width and height of the drag handle can be set individually by setting both width and height. To modify both the scale, width, and height of the drag handle, the scale value will act as a scaling factor for the width and height.
	/// </summary>
	public class PolygonSeriesDataDragDropDragHandle : BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it is non-empty, later property changes are not
		/// reflected.
		/// </summary>
		private Hashtable h = new Hashtable();

		/// <summary>
		///Instantiates a new PolygonSeriesDataDragDropDragHandle object.
		/// </summary>

		public PolygonSeriesDataDragDropDragHandle()
		{
			// Strings compare by value, so assigning Color = "#fff" again emits nothing. Another
			// spelling such as "#ffffff" differs and is emitted.
			this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-handle";
			this.Color = this.Color_DefaultValue = "#fff";
			this.LineColor = this.LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
			{
				// LineWidth defaults to 1 and ZIndex to 901. Only exact differences are emitted:
				// ZIndex = 900 gives "zIndex": 900.
				double? defaultValue2 = 1;
				this.LineWidth_DefaultValue = this.LineWidth = defaultValue2;
				defaultValue2 = 901;
				this.ZIndex_DefaultValue = this.ZIndex = defaultValue2;
				// CustomFields must not be null; ToHashtable reads its Count.
				this.CustomFields = new Hashtable();
			}
		}
		/// <summary>
		///The class name of the drag handle elements.
		/// </summary>
		public String ClassName { get; set; }
		private String ClassName_DefaultValue { get; set; }

		/// <summary>
		///The fill color of the drag handle.
		/// </summary>
		public String Color { get; set; }
		private String Color_DefaultValue { get; set; }

		/// <summary>
		///The line color of the drag handle.
		/// </summary>
		public String LineColor { get; set; }
		private String LineColor_DefaultValue { get; set; }

		/// <summary>
		///The line width of the drag handle.
		/// </summary>
		public Double? LineWidth { get; set; }
		private Double? LineWidth_DefaultValue { get; set; }

		/// <summary>
		///The Z index of the drag handle, used to control the placement of the drag handle in the SVG structure.
		/// </summary>
		public Double? ZIndex { get; set; }
		private Double? ZIndex_DefaultValue { get; set; }

		/// <summary>
		///   Custom member/field list so you can assign custom values.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) { return h; }

			if(ClassName != ClassName_DefaultValue) { h.Add("className", ClassName); }
			if(Color != Color_DefaultValue) { h.Add("color", Color); }
			if(LineColor != LineColor_DefaultValue) { h.Add("lineColor", LineColor); }
			if(LineWidth != LineWidth_DefaultValue) { h.Add("lineWidth", LineWidth); }
			if(ZIndex != ZIndex_DefaultValue) { h.Add("zIndex", ZIndex); }

			if(CustomFields.Count > 0) {
				foreach (Object key in CustomFields.Keys)
				{
					// Typed options take precedence over a custom field with the same key.
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		internal override String ToJSON(Highcharts highcharts)
		{
			// Returns "" unless ToHashtable or IsDirty has already filled the table.
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	} //PolygonSeriesDataDragDropDragHandle
} //Highsoft.Web.Mvc.Charts
