namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesDataDragDrop
	/// </summary>
	public class SplineSeriesDataDragDrop : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesDataDragDrop"/> class.
		/// </summary>
		public SplineSeriesDataDragDrop ()
		{
			// The draggable flags and limits default to null, so only explicitly set values reach
			// the output.
			DraggableX = DraggableX_DefaultValue = null;
			DraggableY = DraggableY_DefaultValue = null;
			DragHandle = DragHandle_DefaultValue = new SplineSeriesDataDragDropDragHandle();
			DragMaxX = DragMaxX_DefaultValue = null;
			DragMaxY = DragMaxY_DefaultValue = null;
			DragMinX = DragMinX_DefaultValue = null;
			DragMinY = DragMinY_DefaultValue = null;
			// Precision defaults to 0, so 0 is never emitted; any other value, or null, is.
			DragPrecisionX = DragPrecisionX_DefaultValue = 0;
			DragPrecisionY = DragPrecisionY_DefaultValue = 0;
			// DragSensitivity defaults to 2; setting it to 2 explicitly sends nothing.
			DragSensitivity = DragSensitivity_DefaultValue = 2;
			GroupBy = GroupBy_DefaultValue = "";
			GuideBox = GuideBox_DefaultValue = new SplineSeriesDataDragDropGuideBox();
			// LiveRedraw defaults to true, so only false or null is emitted.
			LiveRedraw = LiveRedraw_DefaultValue = true;
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// Whether or not to allow points to be dragged along the X axis. Can be individually disabled for each point.
		/// </summary>
		 /// <value>Whether or not to allow points to be dragged along the X axis. Can be individually disabled for each point.</value>
		public bool? DraggableX { get; set; }
		
		/// <summary>
		/// Default value for DraggableX
		/// </summary>
		private bool? DraggableX_DefaultValue { get; set; }
		
		/// <summary>
		/// Whether or not to allow points to be dragged along the Y axis. Can be individually disabled for each point.
		/// </summary>
		 /// <value>Whether or not to allow points to be dragged along the Y axis. Can be individually disabled for each point.</value>
		public bool? DraggableY { get; set; }
		
		/// <summary>
		/// Default value for DraggableY
		/// </summary>
		private bool? DraggableY_DefaultValue { get; set; }
		
		/// <summary>
		/// Style options for the drag handle.
		/// </summary>
		 /// <value>Style options for the drag handle.</value>
		public SplineSeriesDataDragDropDragHandle DragHandle { get; set; }
		
		/// <summary>
		/// Default value for DragHandle
		/// </summary>
		private SplineSeriesDataDragDropDragHandle DragHandle_DefaultValue { get; set; }
		
		/// <summary>
		/// The maximum value to drag the point to on the X axis.
		/// </summary>
		 /// <value>The maximum value to drag the point to on the X axis.</value>
		public double? DragMaxX { get; set; }
		
		/// <summary>
		/// Default value for DragMaxX
		/// </summary>
		private double? DragMaxX_DefaultValue { get; set; }
		
		/// <summary>
		/// The maximum value to drag the point to on the Y axis.
		/// </summary>
		 /// <value>The maximum value to drag the point to on the Y axis.</value>
		public double? DragMaxY { get; set; }
		
		/// <summary>
		/// Default value for DragMaxY
		/// </summary>
		private double? DragMaxY_DefaultValue { get; set; }
		
		/// <summary>
		/// The minimum value to drag the point to on the X axis.
		/// </summary>
		 /// <value>The minimum value to drag the point to on the X axis.</value>
		public double? DragMinX { get; set; }
		
		/// <summary>
		/// Default value for DragMinX
		/// </summary>
		private double? DragMinX_DefaultValue { get; set; }
		
		/// <summary>
		/// The minimum value to drag the point to on the Y axis.
		/// </summary>
		 /// <value>The minimum value to drag the point to on the Y axis.</value>
		public double? DragMinY { get; set; }
		
		/// <summary>
		/// Default value for DragMinY
		/// </summary>
		private double? DragMinY_DefaultValue { get; set; }
		
		/// <summary>
		/// The amount of decimals to round the x value to when dragging. Set to 0 to disable rounding.
		/// </summary>
		 /// <value>The amount of decimals to round the x value to when dragging. Set to 0 to disable rounding.</value>
		public double? DragPrecisionX { get; set; }
		
		/// <summary>
		/// Default value for DragPrecisionX
		/// </summary>
		private double? DragPrecisionX_DefaultValue { get; set; }
		
		/// <summary>
		/// The amount of decimals to round the y value to when dragging. Set to 0 to disable rounding.
		/// </summary>
		 /// <value>The amount of decimals to round the y value to when dragging. Set to 0 to disable rounding.</value>
		public double? DragPrecisionY { get; set; }
		
		/// <summary>
		/// Default value for DragPrecisionY
		/// </summary>
		private double? DragPrecisionY_DefaultValue { get; set; }
		
		/// <summary>
		/// Point or pixel sensitivity when dragging points.
		/// </summary>
		 /// <value>Point or pixel sensitivity when dragging points.</value>
		public double? DragSensitivity { get; set; }
		
		/// <summary>
		/// Default value for DragSensitivity
		/// </summary>
		private double? DragSensitivity_DefaultValue { get; set; }
		
		/// <summary>
		/// Which property the series data should be grouped by when dragging. See also `dragDropProps` which is the corresponding series option.
		/// </summary>
		 /// <value>Which property the series data should be grouped by when dragging. See also `dragDropProps` which is the corresponding series option.</value>
		public string GroupBy { get; set; }
		
		/// <summary>
		/// Default value for GroupBy
		/// </summary>
		private string GroupBy_DefaultValue { get; set; }
		
		/// <summary>
		/// Style options for the guide box. The guide box has one state by default, the `default` state.
		/// </summary>
		 /// <value>Style options for the guide box. The guide box has one state by default, the `default` state.</value>
		public SplineSeriesDataDragDropGuideBox GuideBox { get; set; }
		
		/// <summary>
		/// Default value for GuideBox
		/// </summary>
		private SplineSeriesDataDragDropGuideBox GuideBox_DefaultValue { get; set; }
		
		/// <summary>
		/// When updating data while dragging, should the graph be redrawn continuously.
		/// </summary>
		 /// <value>When updating data while dragging, should the graph be redrawn continuously.</value>
		public bool? LiveRedraw { get; set; }
		
		/// <summary>
		/// Default value for LiveRedraw
		/// </summary>
		private bool? LiveRedraw_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesDataDragDrop in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesDataDragDrop"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Cached after the first non-empty build, so later limit changes are not seen.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				if (DraggableX != DraggableX_DefaultValue) 
				{
					h.Add("draggableX", DraggableX);
				}
				
		
				if (DraggableY != DraggableY_DefaultValue) 
				{
					h.Add("draggableY", DraggableY);
				}
				
		
				// DragHandle is emitted only when one of its own fields or custom fields changed.
				if (DragHandle.IsDirty(highcharts)) 
				{
					h.Add("dragHandle", DragHandle.ToHashtable(highcharts));
				}
				
		
				// Min and max values are sent independently; nothing here checks that a minimum is
				// below its maximum.
				if (DragMaxX != DragMaxX_DefaultValue) 
				{
					h.Add("dragMaxX", DragMaxX);
				}
				
		
				if (DragMaxY != DragMaxY_DefaultValue) 
				{
					h.Add("dragMaxY", DragMaxY);
				}
				
		
				if (DragMinX != DragMinX_DefaultValue) 
				{
					h.Add("dragMinX", DragMinX);
				}
				
		
				if (DragMinY != DragMinY_DefaultValue) 
				{
					h.Add("dragMinY", DragMinY);
				}
				
		
				if (DragPrecisionX != DragPrecisionX_DefaultValue) 
				{
					h.Add("dragPrecisionX", DragPrecisionX);
				}
				
		
				if (DragPrecisionY != DragPrecisionY_DefaultValue) 
				{
					h.Add("dragPrecisionY", DragPrecisionY);
				}
				
		
				if (DragSensitivity != DragSensitivity_DefaultValue) 
				{
					h.Add("dragSensitivity", DragSensitivity);
				}
				
		
				if (GroupBy != GroupBy_DefaultValue) 
				{
					h.Add("groupBy", GroupBy);
				}
				
		
				// GuideBox is dirty only when its nested Default state reports a change or it has
				// custom fields.
				if (GuideBox.IsDirty(highcharts)) 
				{
					h.Add("guideBox", GuideBox.ToHashtable(highcharts));
				}
				
		
				if (LiveRedraw != LiveRedraw_DefaultValue) 
				{
					h.Add("liveRedraw", LiveRedraw);
				}
				
		
				// Property keys take precedence; CustomFields only adds keys not already present.
				if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
				  	if (!(h.ContainsKey(key)))
					{
						h.Add(key, CustomFields[key]);	
					}
				}
			}
			return h;
		}
		
		/// <summary>
		/// Returns "" unless the table has already been built.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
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
