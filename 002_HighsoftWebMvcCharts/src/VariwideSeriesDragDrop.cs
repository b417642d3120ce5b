using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Drag-and-drop options for the series. Only values that differ from the defaults set in the
	/// constructor are written out, so the browser chart applies its own defaults for everything
	/// else.
	/// </summary>
	public class VariwideSeriesDragDrop:BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it holds any entry, ToHashtable returns it unchanged,
		/// so property changes made after the first non-empty build are never emitted. While it is
		/// empty, every call rebuilds it.
		/// </summary>
		private Hashtable h =  new Hashtable();


		/// <summary>
		/// <p>Enable dragging in the X dimension.</p>
		/// <p>Requires the<a href="https://code.highcharts.com/modules/draggable-points.js">draggable-points</a>module.</p>
		/// </summary>
		public bool? DraggableX { get; set; }
		private bool? DraggableX_DefaultValue { get; set; }


		/// <summary>
		/// <p>Enable dragging in the Y dimension.</p>
		/// <p>Requires the<a href="https://code.highcharts.com/modules/draggable-points.js">draggable-points</a>module.</p>
		/// </summary>
		public bool? DraggableY { get; set; }
		private bool? DraggableY_DefaultValue { get; set; }


		/// <summary>
		/// <p>Options for the drag handles.</p>
		/// </summary>
		public VariwideSeriesDragDropDragHandle DragHandle { get; set; }
		private VariwideSeriesDragDropDragHandle DragHandle_DefaultValue { get; set; }


		/// <summary>
		/// <p>The maximum X value the point can be dragged to.</p>
		/// </summary>
		public double? DragMaxX { get; set; }
		private double? DragMaxX_DefaultValue { get; set; }


		/// <summary>
		/// <p>The maximum Y value the point can be dragged to.</p>
		/// </summary>
		public double? DragMaxY { get; set; }
		private double? DragMaxY_DefaultValue { get; set; }


		/// <summary>
		/// <p>When using dragDrop<a href="series.variwide.dragDrop.draggableX">draggableX</a>, the minimum value that can be set for the point's x value as it is being dragged.</p>
		/// </summary>
		public double? DragMinX { get; set; }
		private double? DragMinX_DefaultValue { get; set; }


		/// <summary>
		/// <p>The minimum Y value the point can be dragged to.</p>
		/// </summary>
		public double? DragMinY { get; set; }
		private double? DragMinY_DefaultValue { get; set; }


		/// <summary>
		/// <p>When using dragDrop, the precision of the X value when points are dragged. For a<code>datetime</code>axis, the value is in milliseconds.</p>
		/// </summary>
		public double? DragPrecisionX { get; set; }
		private double? DragPrecisionX_DefaultValue { get; set; }


		/// <summary>
		/// <p>The precision of the Y value when dragging a point vertically.</p>
		/// </summary>
		public double? DragPrecisionY { get; set; }
		private double? DragPrecisionY_DefaultValue { get; set; }


		/// <summary>
		/// <p>When using dragDrop, how many pixels to drag before applying the drag.</p>
		/// </summary>
		public double? DragSensitivity { get; set; }
		private double? DragSensitivity_DefaultValue { get; set; }


		/// <summary>
		/// <p>The point property by which points are grouped so that they are dragged together.</p>
		/// <p>Requires the<a href="https://code.highcharts.com/modules/draggable-points.js">draggable-points</a>module.</p>
		/// </summary>
		public string GroupBy { get; set; }
		private string GroupBy_DefaultValue { get; set; }


		/// <summary>
		/// <p>Style options for the guide box shown while dragging.</p>
		/// </summary>
		public VariwideSeriesDragDropGuideBox GuideBox { get; set; }
		private VariwideSeriesDragDropGuideBox GuideBox_DefaultValue { get; set; }


		/// <summary>
		/// <p>When using dragDrop, Whether to update the data during the dragging operation.</p>
		/// </summary>
		public bool? LiveRedraw { get; set; }
		private bool? LiveRedraw_DefaultValue { get; set; }


		/// <summary>
		/// @exclude
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// These defaults are the comparison baseline for ToHashtable. If you change one here, that
		/// value stops being emitted and the old default starts being emitted.
		/// </summary>
		public VariwideSeriesDragDrop()
		{
			// A null default means that setting the property back to null emits nothing. Setting
			// it to false still counts as a change.
			this.DraggableX_DefaultValue = this.DraggableX = null;
			this.DraggableY_DefaultValue = this.DraggableY = null;
			// Nested objects are emitted only when their own IsDirty reports a change. A
			// replacement instance that holds only defaults adds nothing.
			this.DragHandle = this.DragHandle_DefaultValue = new VariwideSeriesDragDropDragHandle();
			this.DragMaxX_DefaultValue = this.DragMaxX = null;
			this.DragMaxY_DefaultValue = this.DragMaxY = null;
			this.DragMinX_DefaultValue = this.DragMinX = null;
			this.DragMinY_DefaultValue = this.DragMinY = null;
			// Because the baseline is 0, an explicit precision of 0 is never sent.
			this.DragPrecisionX_DefaultValue = this.DragPrecisionX = 0;
			this.DragPrecisionY_DefaultValue = this.DragPrecisionY = 0;
			this.DragSensitivity_DefaultValue = this.DragSensitivity = 2;
			// String equality is by value, so assigning another empty string emits nothing. Null
			// differs from the empty string and is emitted as a null value.
			this.GroupBy_DefaultValue = this.GroupBy = "";
			this.GuideBox = this.GuideBox_DefaultValue = new VariwideSeriesDragDropGuideBox();
			this.LiveRedraw_DefaultValue = this.LiveRedraw = true;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Builds the option table once and then reuses it. Calling IsDirty also fills the cache,
		/// so set every property before the first call.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0){
				return h;
			}

			if(this.DraggableX != this.DraggableX_DefaultValue) {
				h.Add("draggableX", this.DraggableX);
			}

			if(this.DraggableY != this.DraggableY_DefaultValue) {
				h.Add("draggableY", this.DraggableY);
			}

			// IsDirty on the child fills the child's cache, and ToHashtable on the next line
			// returns that same table.
			if(this.DragHandle.IsDirty(highcharts)) {
				h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts));
			}

			if(this.DragMaxX != this.DragMaxX_DefaultValue) {
				h.Add("dragMaxX", this.DragMaxX);
			}

			if(this.DragMaxY != this.DragMaxY_DefaultValue) {
				h.Add("dragMaxY", this.DragMaxY);
			}

			if(this.DragMinX != this.DragMinX_DefaultValue) {
				h.Add("dragMinX", this.DragMinX);
			}

			if(this.DragMinY != this.DragMinY_DefaultValue) {
				h.Add("dragMinY", this.DragMinY);
			}

			if(this.DragPrecisionX != this.DragPrecisionX_DefaultValue) {
				h.Add("dragPrecisionX", this.DragPrecisionX);
			}

			if(this.DragPrecisionY != this.DragPrecisionY_DefaultValue) {
				h.Add("dragPrecisionY", this.DragPrecisionY);
			}

			if(this.DragSensitivity != this.DragSensitivity_DefaultValue) {
				h.Add("dragSensitivity", this.DragSensitivity);
			}

			if(this.GroupBy != this.GroupBy_DefaultValue) {
				h.Add("groupBy", this.GroupBy);
			}

			if(this.GuideBox.IsDirty(highcharts)) {
				h.Add("guideBox", this.GuideBox.ToHashtable(highcharts));
			}

			if(this.LiveRedraw != this.LiveRedraw_DefaultValue) {
				h.Add("liveRedraw", this.LiveRedraw);
			}

			//Add remaining custom fields
			if(CustomFields.Count > 0) {
				// Every key must be a string, or the cast in this foreach throws. A custom key
				// never replaces an option emitted above, because only absent keys are added.
				foreach (String key in this.CustomFields.Keys) {
					if(!h.ContainsKey(key)) {
						h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Serializes only what the cache already holds. If ToHashtable or IsDirty has not run
		/// first, or nothing differs from the defaults, the result is an empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Has a side effect: filling the cache fixes the output for the rest of this object's
		/// life.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
