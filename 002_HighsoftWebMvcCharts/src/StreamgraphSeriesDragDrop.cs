using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Drag-and-drop options for streamgraph points. Only values that differ from the defaults are
	/// written, and the nested handle and guide box are added only when they have changes.
	/// </summary>
	public class StreamgraphSeriesDragDrop : BaseObject 
	{
		/// <summary>
		/// This holds the first non-empty result. Every later call returns it unchanged.
		/// </summary>
		Hashtable h = new Hashtable();
		public StreamgraphSeriesDragDrop()
		{
			// The null defaults on DraggableX and DraggableY leave dragging to the chart-wide
			// setting. Assigning false is written explicitly.
			bool? draggableXDefault = default(bool?);
			this.DraggableX_DefaultValue = draggableXDefault;
			this.DraggableX = draggableXDefault;
			bool? draggableYDefault = default(bool?);
			this.DraggableY_DefaultValue = draggableYDefault;
			this.DraggableY = draggableYDefault;
			// DragHandle and GuideBox start as default instances and must stay non-null, because
			// ToHashtable calls IsDirty on them directly.
			this.DragHandle = this.DragHandle_DefaultValue = new Highsoft.Web.Mvc.Charts.StreamgraphSeriesDragDropDragHandle();
			// The null bounds mean no limit is sent. A bound of 0 differs from null and is
			// written.
			double? dragMaxXDefault = default(double?);
			this.DragMaxX_DefaultValue = dragMaxXDefault;
			this.DragMaxX = dragMaxXDefault;
			double? dragMaxYDefault = default(double?);
			this.DragMaxY_DefaultValue = dragMaxYDefault;
			this.DragMaxY = dragMaxYDefault;
			double? dragMinXDefault = default(double?);
			this.DragMinX_DefaultValue = dragMinXDefault;
			this.DragMinX = dragMinXDefault;
			double? dragMinYDefault = default(double?);
			this.DragMinY_DefaultValue = dragMinYDefault;
			this.DragMinY = dragMinYDefault;
			// A precision of 0 is the default and disables snapping. Assigning 0 writes nothing,
			// while null differs and is written.
			double? dragPrecisionXDefault = 0;
			this.DragPrecisionX_DefaultValue = dragPrecisionXDefault;
			this.DragPrecisionX = dragPrecisionXDefault;
			double? dragPrecisionYDefault = 0;
			this.DragPrecisionY_DefaultValue = dragPrecisionYDefault;
			this.DragPrecisionY = dragPrecisionYDefault;
			// Two pixels of pointer movement are the default before a drag starts. For example, a
			// value of 5 makes small moves of up to 5 pixels not start a drag.
			double? dragSensitivityDefault = 2;
			this.DragSensitivity_DefaultValue = dragSensitivityDefault;
			this.DragSensitivity = dragSensitivityDefault;
			// An empty string means no grouping and is not written. Null differs from "", so it is
			// written as groupBy: null.
			this.GroupBy = this.GroupBy_DefaultValue = "";
			this.GuideBox = this.GuideBox_DefaultValue = new Highsoft.Web.Mvc.Charts.StreamgraphSeriesDragDropGuideBox();
			// LiveRedraw defaults to true. Assigning false is written, and the guide box is then
			// used instead.
			bool? liveRedrawDefault = true;
			this.LiveRedraw_DefaultValue = liveRedrawDefault;
			this.LiveRedraw = liveRedrawDefault;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set the possibility for dragging every point horizontally. Defaults to `undefined`, meaning that it depends on the chart generally.
		/// </summary>
		public bool? DraggableX { get; set; }

		/// <summary>
		/// Set the possibility for dragging every point horizontally. Defaults to `undefined`, meaning that it depends on the chart generally.
		/// </summary>
		private bool? DraggableX_DefaultValue { get; set; }
		/// <summary>
		/// Set the possibility for dragging every point vertically. Defaults to `undefined`, meaning that it depends on the chart generally.
		/// </summary>
		public bool? DraggableY { get; set; }

		/// <summary>
		/// Set the possibility for dragging every point vertically. Defaults to `undefined`, meaning that it depends on the chart generally.
		/// </summary>
		private bool? DraggableY_DefaultValue { get; set; }
		/// <summary>
		/// A configuration object for positioning and styling the drag handles. Requires the draggableX and/or draggableY option to be set as well.
		/// </summary>
		public StreamgraphSeriesDragDropDragHandle DragHandle { get; set; }

		/// <summary>
		/// A configuration object for positioning and styling the drag handles. Requires the draggableX and/or draggableY option to be set as well.
		/// </summary>
		private StreamgraphSeriesDragDropDragHandle DragHandle_DefaultValue { get; set; }
		/// <summary>
		/// Set a maximum X value for points during the drag. Requires the `draggableX` option to be enabled.
		/// </summary>
		public double? DragMaxX { get; set; }

		/// <summary>
		/// Set a maximum X value for points during the drag. Requires the `draggableX` option to be enabled.
		/// </summary>
		private double? DragMaxX_DefaultValue { get; set; }
		/// <summary>
		/// Set a maximum Y value for points during the drag. Requires the `draggableY` option to be enabled.
		/// </summary>
		public double? DragMaxY { get; set; }

		/// <summary>
		/// Set a maximum Y value for points during the drag. Requires the `draggableY` option to be enabled.
		/// </summary>
		private double? DragMaxY_DefaultValue { get; set; }
		/// <summary>
		/// Set a minimum X value for points during the drag. Requires the `draggableX` option to be enabled.
		/// </summary>
		public double? DragMinX { get; set; }

		/// <summary>
		/// Set a minimum X value for points during the drag. Requires the `draggableX` option to be enabled.
		/// </summary>
		private double? DragMinX_DefaultValue { get; set; }
		/// <summary>
		/// Set a minimum Y value for points during the drag. Requires the `draggableY` option to be enabled.
		/// </summary>
		public double? DragMinY { get; set; }

		/// <summary>
		/// Set a minimum Y value for points during the drag. Requires the `draggableY` option to be enabled.
		/// </summary>
		private double? DragMinY_DefaultValue { get; set; }
		/// <summary>
		/// The X precision value that points snap to while dragging. 0 disables it.
		/// </summary>
		public double? DragPrecisionX { get; set; }

		/// <summary>
		/// The X precision value that points snap to while dragging. 0 disables it.
		/// </summary>
		private double? DragPrecisionX_DefaultValue { get; set; }
		/// <summary>
		/// The Y precision value that points snap to while dragging. 0 disables it.
		/// </summary>
		public double? DragPrecisionY { get; set; }

		/// <summary>
		/// The Y precision value that points snap to while dragging. 0 disables it.
		/// </summary>
		private double? DragPrecisionY_DefaultValue { get; set; }
		/// <summary>
		/// Set the amount of pixels required for the dragging to start. For example, to check for slightly move point without dragging it.
		/// </summary>
		public double? DragSensitivity { get; set; }

		/// <summary>
		/// Set the amount of pixels required for the dragging to start. For example, to check for slightly move point without dragging it.
		/// </summary>
		private double? DragSensitivity_DefaultValue { get; set; }
		/// <summary>
		/// Option enables dragging points (within a dragged series) that belong to the same group, this defines a common property for all points within a group.
		///
		/// Default value, empty string, means no grouping.
		/// </summary>
		public string GroupBy { get; set; }

		/// <summary>
		/// Option enables dragging points (within a dragged series) that belong to the same group, this defines a common property for all points within a group.
		///
		/// Default value, empty string, means no grouping.
		/// </summary>
		private string GroupBy_DefaultValue { get; set; }
		/// <summary>
		/// A configuration object for positioning and styling the guide boxes. Requires the draggableX and/or draggableY option to be set as well.
		/// </summary>
		public StreamgraphSeriesDragDropGuideBox GuideBox { get; set; }

		/// <summary>
		/// A configuration object for positioning and styling the guide boxes. Requires the draggableX and/or draggableY option to be set as well.
		/// </summary>
		private StreamgraphSeriesDragDropGuideBox GuideBox_DefaultValue { get; set; }
		/// <summary>
		/// Whether to update the points while they are dragged. When false, a guide box shows the new position instead.
		/// </summary>
		public bool? LiveRedraw { get; set; }

		/// <summary>
		/// Whether to update the points while they are dragged. When false, a guide box shows the new position instead.
		/// </summary>
		private bool? LiveRedraw_DefaultValue { get; set; }
		/// <summary>
		/// Additional options written to the output as they are, unless an option with the same key is already set.
		/// </summary>
		public Hashtable CustomFields { get; set; }
	
		/// <summary>
		/// Builds the drag-drop table in a fixed order. The nested tables are added only when they
		/// have entries, and custom fields never replace a key already written.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (this.h.Count > 0) { return h; }
			if (this.DraggableX != this.DraggableX_DefaultValue)
			{
				this.h.Add("draggableX", this.DraggableX);
			}
			if (this.DraggableY != this.DraggableY_DefaultValue)
			{
				this.h.Add("draggableY", this.DraggableY);
			}
			// The handle's IsDirty also fills the handle's own cache, so its ToHashtable returns
			// that same table.
			if (this.DragHandle.IsDirty(highcharts))
			{
				this.h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts));
			}
			if (this.DragMaxX != this.DragMaxX_DefaultValue)
			{
				this.h.Add("dragMaxX", this.DragMaxX);
			}
			if (this.DragMaxY != this.DragMaxY_DefaultValue)
			{
				this.h.Add("dragMaxY", this.DragMaxY);
			}
			if (this.DragMinX != this.DragMinX_DefaultValue)
			{
				this.h.Add("dragMinX", this.DragMinX);
			}
			if (this.DragMinY != this.DragMinY_DefaultValue)
			{
				this.h.Add("dragMinY", this.DragMinY);
			}
			if (this.DragPrecisionX != this.DragPrecisionX_DefaultValue)
			{
				this.h.Add("dragPrecisionX", this.DragPrecisionX);
			}
			if (this.DragPrecisionY != this.DragPrecisionY_DefaultValue)
			{
				this.h.Add("dragPrecisionY", this.DragPrecisionY);
			}
			if (this.DragSensitivity != this.DragSensitivity_DefaultValue)
			{
				this.h.Add("dragSensitivity", this.DragSensitivity);
			}
			if (this.GroupBy != this.GroupBy_DefaultValue)
			{
				this.h.Add("groupBy", this.GroupBy);
			}
			if (this.GuideBox.IsDirty(highcharts))
			{
				this.h.Add("guideBox", this.GuideBox.ToHashtable(highcharts));
			}
			if (this.LiveRedraw != this.LiveRedraw_DefaultValue)
			{
				this.h.Add("liveRedraw", this.LiveRedraw);
			}
			if (this.CustomFields.Count > 0)
			{
				foreach(var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
					  this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// This serialises only the cached table and returns "" when nothing is cached.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		/// <summary>
		/// Calling this fills the cache through ToHashtable, so output is fixed once it has an
		/// entry.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0 ? true : false ;
		}
	}
}
