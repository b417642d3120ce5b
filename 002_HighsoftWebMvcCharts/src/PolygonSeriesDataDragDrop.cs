using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	///Point specific dragging options.
	/// </summary>
	public class PolygonSeriesDataDragDrop : BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it is non-empty, ToHashtable returns it without
		/// re-reading the properties.
		/// </summary>
		private Hashtable h = new Hashtable();

		/// <summary>
		///Instantiates a new PolygonSeriesDataDragDrop object.
		/// </summary>

		public PolygonSeriesDataDragDrop()
		{
			// defaultValue2 is reused for the nullable bools: null here, and true later for
			// LiveRedraw. Reassigning the local leaves DraggableX and DraggableY null, because
			// Nullable<T> is a value type.
			bool? defaultValue2 = null;
			this.DraggableX_DefaultValue = this.DraggableX = defaultValue2;
			this.DraggableY_DefaultValue = this.DraggableY = defaultValue2;
			// DragHandle and GuideBox are emitted only when their own IsDirty is true. Neither may
			// be null, since ToHashtable dereferences both.
			this.DragHandle = this.DragHandle_DefaultValue = new PolygonSeriesDataDragDropDragHandle();
			{
				double? defaultValue = null;
				// Min and max default to null, so any number, including 0, is emitted.
				this.DragMaxX_DefaultValue = this.DragMaxX = defaultValue;
				this.DragMaxY_DefaultValue = this.DragMaxY = defaultValue;
				this.DragMinX_DefaultValue = this.DragMinX = defaultValue;
				this.DragMinY_DefaultValue = this.DragMinY = defaultValue;
				// Precision defaults to 0 and sensitivity to 2. Doubles compare exactly, so
				// DragSensitivity = 2.0 emits nothing, while 2.5 emits "dragSensitivity": 2.5.
				defaultValue = 0;
				this.DragPrecisionX_DefaultValue = this.DragPrecisionX = defaultValue;
				this.DragPrecisionY_DefaultValue = this.DragPrecisionY = defaultValue;
				defaultValue = 2;
				this.DragSensitivity_DefaultValue = this.DragSensitivity = defaultValue;
				// GroupBy "" emits nothing. A null GroupBy differs from "" and emits a null
				// "groupBy".
				this.GroupBy = this.GroupBy_DefaultValue = "";
				this.GuideBox = this.GuideBox_DefaultValue = new PolygonSeriesDataDragDropGuideBox();
				// LiveRedraw defaults to true, so only false or null produce a "liveRedraw" entry.
				defaultValue2 = true;
				this.LiveRedraw_DefaultValue = this.LiveRedraw = defaultValue2;
				// CustomFields must not be null; ToHashtable reads its Count.
				this.CustomFields = new Hashtable();
			}
		}
		/// <summary>
		///Allow to drag a point along the X axis.
		/// </summary>
		public Boolean? DraggableX { get; set; }
		private Boolean? DraggableX_DefaultValue { get; set; }

		/// <summary>
		///Allow to drag a point along the Y axis.
		/// </summary>
		public Boolean? DraggableY { get; set; }
		private Boolean? DraggableY_DefaultValue { get; set; }

		/// <summary>
		///Options for a drag handle. The Scale Factor can be set as a number, where the drag handle will be scaled equally in both axes. The width and height of the drag handle can be set individually by setting both width and height. To modify both the scale, width, and height of the drag handle, the scale value will act as a scaling factor for the width and height.
		/// </summary>
		public PolygonSeriesDataDragDropDragHandle DragHandle { get; set; }
		private PolygonSeriesDataDragDropDragHandle DragHandle_DefaultValue { get; set; }

		/// <summary>
		///Max value that this point can be dragged to.
		/// </summary>
		public Double? DragMaxX { get; set; }
		private Double? DragMaxX_DefaultValue { get; set; }

		/// <summary>
		///Max value that this point can be dragged to.
		/// </summary>
		public Double? DragMaxY { get; set; }
		private Double? DragMaxY_DefaultValue { get; set; }

		/// <summary>
		///Min value that this point can be dragged to.
		/// </summary>
		public Double? DragMinX { get; set; }
		private Double? DragMinX_DefaultValue { get; set; }

		/// <summary>
		///Min value that this point can be dragged to.
		/// </summary>
		public Double? DragMinY { get; set; }
		private Double? DragMinY_DefaultValue { get; set; }

		/// <summary>
		///X precision in pixels for this point when dragging. Dragged points will be drawn at multiples of this many logical pixels.
		/// </summary>
		public Double? DragPrecisionX { get; set; }
		private Double? DragPrecisionX_DefaultValue { get; set; }

		/// <summary>
		///Y precision in pixels for this point when dragging. Dragged points will be drawn at multiples of this many logical pixels.
		/// </summary>
		public Double? DragPrecisionY { get; set; }
		private Double? DragPrecisionY_DefaultValue { get; set; }

		/// <summary>
		///Sensitivity for triggering the drop zones. The value is a ratio between 0 and 1, where 0 is the center of the element that is dragged, and 1 is the outer boundaries.
		/// </summary>
		public Double? DragSensitivity { get; set; }
		private Double? DragSensitivity_DefaultValue { get; set; }

		/// <summary>
		///Define a group for related points, so that dragging one of the points will drag all the others.
		/// </summary>
		public String GroupBy { get; set; }
		private String GroupBy_DefaultValue { get; set; }

		/// <summary>
		///When dragging a point, a guide box is shown with the coordinates of where that point will end up.
		/// </summary>
		public PolygonSeriesDataDragDropGuideBox GuideBox { get; set; }
		private PolygonSeriesDataDragDropGuideBox GuideBox_DefaultValue { get; set; }

		/// <summary>
		///When using dragHandle options, default (false) behavior is to move the drag handle as well as point during drag. Instead of moving the drag handle along with the data point, dragHandle moveStart event can be added to keep the handle on initial position while data point is being dragged. DragHandle position can be updated by user, after drag has finished.
		/// </summary>
		public Boolean? LiveRedraw { get; set; }
		private Boolean? LiveRedraw_DefaultValue { get; set; }

		/// <summary>
		///   Custom member/field list so you can assign custom values.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) { return h; }

			if(DraggableX != DraggableX_DefaultValue) { h.Add("draggableX", DraggableX); }
			if(DraggableY != DraggableY_DefaultValue) { h.Add("draggableY", DraggableY); }
			// IsDirty has just built the child's table, so ToHashtable returns that cached table.
			if(DragHandle.IsDirty(highcharts)) { h.Add("dragHandle", DragHandle.ToHashtable(highcharts)); }
			if(DragMaxX != DragMaxX_DefaultValue) { h.Add("dragMaxX", DragMaxX); }
			if(DragMaxY != DragMaxY_DefaultValue) { h.Add("dragMaxY", DragMaxY); }
			if(DragMinX != DragMinX_DefaultValue) { h.Add("dragMinX", DragMinX); }
			if(DragMinY != DragMinY_DefaultValue) { h.Add("dragMinY", DragMinY); }
			if(DragPrecisionX != DragPrecisionX_DefaultValue) { h.Add("dragPrecisionX", DragPrecisionX); }
			if(DragPrecisionY != DragPrecisionY_DefaultValue) { h.Add("dragPrecisionY", DragPrecisionY); }
			if(DragSensitivity != DragSensitivity_DefaultValue) { h.Add("dragSensitivity", DragSensitivity); }
			if(GroupBy != GroupBy_DefaultValue) { h.Add("groupBy", GroupBy); }
			if(GuideBox.IsDirty(highcharts)) { h.Add("guideBox", GuideBox.ToHashtable(highcharts)); }
			if(LiveRedraw != LiveRedraw_DefaultValue) { h.Add("liveRedraw", LiveRedraw); }

			if(CustomFields.Count > 0) {
				foreach (Object key in CustomFields.Keys)
				{
					// A custom key matching an emitted option name is skipped, so the typed
					// property wins.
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
			// Returns "" until ToHashtable or IsDirty has filled the table.
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	} //PolygonSeriesDataDragDrop
} //Highsoft.Web.Mvc.Charts
