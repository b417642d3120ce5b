namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesDataDragDropDragHandle
	/// </summary>
	public class SplineSeriesDataDragDropDragHandle : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesDataDragDropDragHandle"/> class.
		/// </summary>
		public SplineSeriesDataDragDropDragHandle ()
		{
			// These defaults are sent only when changed; restoring the same strings or numbers
			// omits them again.
			ClassName = ClassName_DefaultValue = "highcharts-drag-handle";
			Color = Color_DefaultValue = "#fff";
			LineColor = LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
			// Numeric defaults compare as double? values, so 1 and 1.0 are equal and not emitted.
			LineWidth = LineWidth_DefaultValue = 1;
			ZIndex = ZIndex_DefaultValue = 901;
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// The class name for the drag handles.
		/// </summary>
		 /// <value>The class name for the drag handles.</value>
		public string ClassName { get; set; }
		
		/// <summary>
		/// Default value for ClassName
		/// </summary>
		private string ClassName_DefaultValue { get; set; }
		
		/// <summary>
		/// The fill color for the drag handles.
		/// </summary>
		 /// <value>The fill color for the drag handles.</value>
		public string Color { get; set; }
		
		/// <summary>
		/// Default value for Color
		/// </summary>
		private string Color_DefaultValue { get; set; }
		
		/// <summary>
		/// The line color for the drag handles.
		/// </summary>
		 /// <value>The line color for the drag handles.</value>
		public string LineColor { get; set; }
		
		/// <summary>
		/// Default value for LineColor
		/// </summary>
		private string LineColor_DefaultValue { get; set; }
		
		/// <summary>
		/// The line width for the drag handles.
		/// </summary>
		 /// <value>The line width for the drag handles.</value>
		public double? LineWidth { get; set; }
		
		/// <summary>
		/// Default value for LineWidth
		/// </summary>
		private double? LineWidth_DefaultValue { get; set; }
		
		/// <summary>
		/// The z index to use for the drag handles.
		/// </summary>
		 /// <value>The z index to use for the drag handles.</value>
		public double? ZIndex { get; set; }
		
		/// <summary>
		/// Default value for ZIndex
		/// </summary>
		private double? ZIndex_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesDataDragDropDragHandle in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesDataDragDropDragHandle"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Cached table is returned once filled; later style changes are ignored.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				if (ClassName != ClassName_DefaultValue) 
				{
					h.Add("className", ClassName);
				}
				
		
				if (Color != Color_DefaultValue) 
				{
					h.Add("color", Color);
				}
				
		
				if (LineColor != LineColor_DefaultValue) 
				{
					h.Add("lineColor", LineColor);
				}
				
		
				if (LineWidth != LineWidth_DefaultValue) 
				{
					h.Add("lineWidth", LineWidth);
				}
				
		
				if (ZIndex != ZIndex_DefaultValue) 
				{
					h.Add("zIndex", ZIndex);
				}
				
		
			
			
			// Custom keys do not replace property keys already added above.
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
		/// Serialises the cache only, so an unbuilt object yields "".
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
