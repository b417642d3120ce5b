/*
 * Holds the style options of a drag handle and turns them into a Hashtable that holds only the
 * values differing from the constructor's defaults, plus any custom fields. ToHashtable fills the
 * field h once and returns that same table on later calls, so changes made afterwards are not
 * seen. IsDirty reports whether the table has entries. ToJSON only serializes h when it is already
 * filled, so ToHashtable or IsDirty must run first.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class BulletSeriesDataDragDropDragHandle : BaseObject
	{
		public BulletSeriesDataDragDropDragHandle()
		{
			// Each public value and its private default start equal, so an untouched handle
			// produces an empty table.
			ClassName = ClassName_DefaultValue = "highcharts-drag-handle";
			Color = Color_DefaultValue = "#fff";
			LineColor = LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
			LineWidth = LineWidth_DefaultValue = 1;
			ZIndex = ZIndex_DefaultValue = 901;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// ClassName for all handles.
		/// </summary>
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		/// <summary>
		/// The fill color for the drag handle.
		/// </summary>
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		/// <summary>
		/// The line color for the drag handle.
		/// </summary>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }
		/// <summary>
		/// The line width for the drag handle.
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		/// <summary>
		/// The z index for the drag handle.
		/// </summary>
		public double? ZIndex { get; set; }
		private double? ZIndex_DefaultValue { get; set; }

		Hashtable h = new Hashtable();
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// A filled table is returned as is; an empty one is rebuilt on every call.
			if (this.h.Count > 0)
				return this.h;

			if (this.ClassName != this.ClassName_DefaultValue) {
				this.h.Add("className", this.ClassName);
			}

			if (this.Color != this.Color_DefaultValue) {
				this.h.Add("color", this.Color);
			}

			if (this.LineColor != this.LineColor_DefaultValue) {
				this.h.Add("lineColor", this.LineColor);
			}

			// The nullable comparison treats null as a change: setting LineWidth to null against
			// the default 1 writes "lineWidth": null.
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				this.h.Add("lineWidth", this.LineWidth);
			}

			if (this.ZIndex != this.ZIndex_DefaultValue) {
				this.h.Add("zIndex", this.ZIndex);
			}

			if (CustomFields.Count > 0)
			{
				foreach (var i in CustomFields.Keys)
				{
					// Custom fields never replace built-in keys; for example,
					// CustomFields["color"] is dropped when Color was changed.
					if (!h.ContainsKey(i))
						h.Add(i, CustomFields[i]);
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			// An empty string rather than "{}" is returned when nothing has been built.
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			if (this.ToHashtable(highcharts).Count > 0)
				return true;
			return false;
		}
	}
}
