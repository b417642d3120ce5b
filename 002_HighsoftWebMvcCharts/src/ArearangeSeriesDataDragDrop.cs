/*
 * Collects the drag-and-drop options of an arearange data point into a Hashtable that lists only
 * the options changed from their constructor defaults. Scalar options are compared against stored
 * defaults with nullable equality. DragHandle and GuideBox are nested option objects that are
 * consulted through IsDirty and embedded as their own tables. Custom fields are merged last
 * without overriding typed keys, and the first non-empty result is cached in h for IsDirty, later
 * ToHashtable calls and ToJSON.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class ArearangeSeriesDataDragDrop: BaseObject
	{
		private Hashtable h = new Hashtable();

		public ArearangeSeriesDataDragDrop() 
		{
			Boolean? _DraggableX = null;
			this.DraggableX_DefaultValue = _DraggableX;
			this.DraggableX = _DraggableX;
			Boolean? _DraggableY = null;
			this.DraggableY_DefaultValue = _DraggableY;
			this.DraggableY = _DraggableY;
			// The default holds the same instance as DragHandle, so changes made through
			// DragHandle are seen by its own IsDirty; replacing it with a new object that keeps
			// its defaults still emits nothing.
			this.DragHandle = this.DragHandle_DefaultValue = new ArearangeSeriesDataDragDropDragHandle();
			double? _DragMaxX = null;
			this.DragMaxX_DefaultValue = _DragMaxX;
			this.DragMaxX = _DragMaxX;
			double? _DragMaxY = null;
			this.DragMaxY_DefaultValue = _DragMaxY;
			this.DragMaxY = _DragMaxY;
			double? _DragMinX = null;
			this.DragMinX_DefaultValue = _DragMinX;
			this.DragMinX = _DragMinX;
			double? _DragMinY = null;
			this.DragMinY_DefaultValue = _DragMinY;
			this.DragMinY = _DragMinY;
			double? _DragPrecisionX = null;
			// Precision defaults to 0, so dragPrecisionX appears only for a nonzero value or null.
			this.DragPrecisionX_DefaultValue = _DragPrecisionX = 0;
			this.DragPrecisionX = _DragPrecisionX;
			double? _DragPrecisionY = null;
			this.DragPrecisionY_DefaultValue = _DragPrecisionY = 0;
			this.DragPrecisionY = _DragPrecisionY;
			double? _DragSensitivity = null;
			// With a default of 2, a DragSensitivity of 2.0 is omitted, while 3 yields
			// dragSensitivity: 3 and null yields dragSensitivity: null.
			this.DragSensitivity_DefaultValue = _DragSensitivity = 2;
			this.DragSensitivity = _DragSensitivity;
			string _GroupBy = null;
			this.GroupBy_DefaultValue = _GroupBy = "";
			this.GroupBy = _GroupBy;
			this.GuideBox = this.GuideBox_DefaultValue = new ArearangeSeriesDataDragDropGuideBox();
			Boolean? _LiveRedraw = null;
			// LiveRedraw defaults to true, so only false or null is written.
			this.LiveRedraw_DefaultValue = _LiveRedraw = true;
			this.LiveRedraw = _LiveRedraw;
			this.CustomFields = new Hashtable();
		}

		public Boolean? DraggableX { get; set; }
		private Boolean? DraggableX_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public Boolean? DraggableY { get; set; }
		private Boolean? DraggableY_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public ArearangeSeriesDataDragDropDragHandle DragHandle { get; set; }
		private ArearangeSeriesDataDragDropDragHandle DragHandle_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? DragMaxX { get; set; }
		private double? DragMaxX_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? DragMaxY { get; set; }
		private double? DragMaxY_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? DragMinX { get; set; }
		private double? DragMinX_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? DragMinY { get; set; }
		private double? DragMinY_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? DragPrecisionX { get; set; }
		private double? DragPrecisionX_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? DragPrecisionY { get; set; }
		private double? DragPrecisionY_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? DragSensitivity { get; set; }
		private double? DragSensitivity_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string GroupBy { get; set; }
		private string GroupBy_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public ArearangeSeriesDataDragDropGuideBox GuideBox { get; set; }
		private ArearangeSeriesDataDragDropGuideBox GuideBox_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public Boolean? LiveRedraw { get; set; }
		private Boolean? LiveRedraw_DefaultValue { get; set; } //needed for dirty checking, see IsDirty


		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(this.h.Count > 0) {
				return this.h;
			}

			// Lifted == on Boolean? is true when both sides are null, so the null defaults stay
			// out of the table until they are set.
			if(! (this.DraggableX == this.DraggableX_DefaultValue) )
			{
				this.h.Add("draggableX", this.DraggableX);
			}

			if(! (this.DraggableY == this.DraggableY_DefaultValue) )
			{
				this.h.Add("draggableY", this.DraggableY);
			}

			// DragHandle must be non-null; a dirty result means its cache is filled, and the next
			// call returns that same table for embedding.
			if(this.DragHandle.IsDirty(highcharts))
			{
				this.h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts));
			}

			// The min and max bounds have null defaults, so any number set here, including 0, is
			// emitted.
			if(! (this.DragMaxX == this.DragMaxX_DefaultValue) )
			{
				this.h.Add("dragMaxX", this.DragMaxX);
			}

			if(! (this.DragMaxY == this.DragMaxY_DefaultValue) )
			{
				this.h.Add("dragMaxY", this.DragMaxY);
			}

			if(! (this.DragMinX == this.DragMinX_DefaultValue) )
			{
				this.h.Add("dragMinX", this.DragMinX);
			}

			if(! (this.DragMinY == this.DragMinY_DefaultValue) )
			{
				this.h.Add("dragMinY", this.DragMinY);
			}

			if(! (this.DragPrecisionX == this.DragPrecisionX_DefaultValue) )
			{
				this.h.Add("dragPrecisionX", this.DragPrecisionX);
			}

			if(! (this.DragPrecisionY == this.DragPrecisionY_DefaultValue) )
			{
				this.h.Add("dragPrecisionY", this.DragPrecisionY);
			}

			if(! (this.DragSensitivity == this.DragSensitivity_DefaultValue) )
			{
				this.h.Add("dragSensitivity", this.DragSensitivity);
			}

			// GroupBy uses string value comparison; null differs from the empty default and is
			// emitted as null.
			if(this.GroupBy != this.GroupBy_DefaultValue)
			{
				this.h.Add("groupBy", this.GroupBy);
			}

			// GuideBox is handled like DragHandle and must also be non-null.
			if(this.GuideBox.IsDirty(highcharts))
			{
				this.h.Add("guideBox", this.GuideBox.ToHashtable(highcharts));
			}

			if(! (this.LiveRedraw == this.LiveRedraw_DefaultValue) )
			{
				this.h.Add("liveRedraw", this.LiveRedraw);
			}


			if(this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys)
				{
					// Skipping keys already present keeps typed options authoritative and avoids
					// the exception Hashtable.Add throws on a duplicate key.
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
			if(this.h.Count > 0) {
				return JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			// Returns true once any option or custom field is present; an object left entirely at
			// its defaults stays clean and leaves h empty.
			return this.ToHashtable(highcharts).Count > 0;
		}

	}
}
