using System;
using System.Collections;
using Newtonsoft.Json;
// ReSharper disable UnusedMemberInSuper.Global
// ReSharper disable PartialTypeWithSinglePart

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the shape.
	/// </summary>
	public class AnnotationsShapeOptions : BaseObject
	{
		/// <summary>
		/// Holds the non-default values. Once it has any entry, ToHashtable returns it as is, so
		/// later property changes are not picked up.
		/// </summary>
		Hashtable h = new Hashtable();

		public AnnotationsShapeOptions()
		{
			// Each default is kept beside its property. ToHashtable writes a key only when the
			// property differs from it, so a property set back to its default is left out.
			DashStyle = DashStyle_DefaultValue = AnnotationsShapeOptionsDashStyle.Solid;
			Fill = Fill_DefaultValue = "rgba(0, 0, 0, 0.75)";
			// Height, Ry and Width default to null, so any value given, even 0, is written.
			Height = Height_DefaultValue = null;
			// R defaults to 0. Setting it to null writes "r": null, while 0 is left out.
			R = R_DefaultValue = 0;
			Ry = Ry_DefaultValue = null;
			Snap = Snap_DefaultValue = 2;
			Src = Src_DefaultValue = "";
			Stroke = Stroke_DefaultValue = "rgba(0, 0, 0, 0.75)";
			StrokeWidth = StrokeWidth_DefaultValue = 1;
			Type = Type_DefaultValue = "rect";
			Width = Width_DefaultValue = null;
			XAxis = XAxis_DefaultValue = "";
			YAxis = YAxis_DefaultValue = "";
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// The dash or dot style of the outline.
		/// </summary>
		public AnnotationsShapeOptionsDashStyle DashStyle { get; set; }
		private AnnotationsShapeOptionsDashStyle DashStyle_DefaultValue { get; set; }

		/// <summary>
		/// The color of the shape's fill.
		/// </summary>
		public string Fill { get; set; }
		private string Fill_DefaultValue { get; set; }

		/// <summary>
		/// Height of the shape, used in circle and ellipse shapes. In rect shape use
		/// the `r` attribute.
		/// </summary>
		public Nullable<double> Height { get; set; }
		private Nullable<double> Height_DefaultValue { get; set; }

		/// <summary>
		/// Border radius, used to draw rounded corner on the rectangle.
		/// </summary>
		public Nullable<double> R { get; set; }
		private Nullable<double> R_DefaultValue { get; set; }

		/// <summary>
		/// Border radius in the y axis, used to draw elyptic's corners.
		/// </summary>
		public Nullable<double> Ry { get; set; }
		private Nullable<double> Ry_DefaultValue { get; set; }

		/// <summary>
		/// The snap of the shape to its shape's border. Should not be changed.
		/// </summary>
		public Nullable<double> Snap { get; set; }
		private Nullable<double> Snap_DefaultValue { get; set; }

		/// <summary>
		/// Source path of the path's shape. If `type` is undefined and `src` is present,
		/// type is changed to `image`.
		/// </summary>
		public string Src { get; set; }
		private string Src_DefaultValue { get; set; }

		/// <summary>
		/// The color of the shape's stroke.
		/// </summary>
		public string Stroke { get; set; }
		private string Stroke_DefaultValue { get; set; }

		/// <summary>
		/// The width of the shape's stroke.
		/// </summary>
		public Nullable<double> StrokeWidth { get; set; }
		private Nullable<double> StrokeWidth_DefaultValue { get; set; }

		/// <summary>
		/// The type of the shape, e.g. circle, rectangle, ellipse, path or image.
		/// </summary>
		public string Type { get; set; }
		private string Type_DefaultValue { get; set; }

		/// <summary>
		/// The width of the shape.
		/// </summary>
		public Nullable<double> Width { get; set; }
		private Nullable<double> Width_DefaultValue { get; set; }

		/// <summary>
		/// An id of x axis.
		/// </summary>
		public string XAxis { get; set; }
		private string XAxis_DefaultValue { get; set; }

		/// <summary>
		/// An id of y axis.
		/// </summary>
		public string YAxis { get; set; }
		private string YAxis_DefaultValue { get; set; }

		/// <summary>
		/// Create a new object literal that will serve as a container
		/// for all custom fields that should be included in the JSON
		/// output when serializing the chart's options.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}
			// Written only when the style is not Solid, as the enum name passed through
			// FirstCharacterToLower.
			if (this.DashStyle != DashStyle_DefaultValue) h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString()));
			// Strings compare by exact text. "rgba(0,0,0,0.75)" without spaces differs from the
			// default and is written.
			if (this.Fill != Fill_DefaultValue) h.Add("fill", (this.Fill));
			if (this.Height != Height_DefaultValue) h.Add("height", (this.Height));
			if (this.R != R_DefaultValue) h.Add("r", (this.R));
			if (this.Ry != Ry_DefaultValue) h.Add("ry", (this.Ry));
			if (this.Snap != Snap_DefaultValue) h.Add("snap", (this.Snap));
			if (this.Src != Src_DefaultValue) h.Add("src", (this.Src));
			if (this.Stroke != Stroke_DefaultValue) h.Add("stroke", (this.Stroke));
			if (this.StrokeWidth != StrokeWidth_DefaultValue) h.Add("strokeWidth", (this.StrokeWidth));
			if (this.Type != Type_DefaultValue) h.Add("type", (this.Type));
			if (this.Width != Width_DefaultValue) h.Add("width", (this.Width));
			if (this.XAxis != XAxis_DefaultValue) h.Add("xAxis", (this.XAxis));
			if (this.YAxis != YAxis_DefaultValue) h.Add("yAxis", (this.YAxis));

			// A custom key that matches one already set from a property is skipped, so the
			// property value wins.
			if (CustomFields.Count > 0)
			{
				foreach (var key in CustomFields.Keys)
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
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This fills the cache, which ToJSON then relies on.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
