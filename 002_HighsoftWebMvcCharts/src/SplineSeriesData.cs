namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesData
	/// </summary>
	public class SplineSeriesData : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesData"/> class.
		/// </summary>
		public SplineSeriesData ()
		{
			// Nested objects start equal to their defaults and are emitted only when their own
			// IsDirty reports a change.
			Accessibility = Accessibility_DefaultValue = new SplineSeriesDataAccessibility();
			ClassName = ClassName_DefaultValue = "";
			Color = Color_DefaultValue = "";
			ColorIndex = ColorIndex_DefaultValue = null;
			// Custom is compared by reference: adding entries to the default table leaves it
			// unchanged and it is not emitted; only assigning a different table, even an empty
			// one, emits it.
			Custom = Custom_DefaultValue = new System.Collections.Hashtable();
			DataLabels = DataLabels_DefaultValue = new SplineSeriesDataLabels();
			Description = Description_DefaultValue = "";
			DragDrop = DragDrop_DefaultValue = new SplineSeriesDataDragDrop();
			Drilldown = Drilldown_DefaultValue = "";
			Events = Events_DefaultValue = new SplineSeriesDataEvents();
			Id = Id_DefaultValue = "";
			Labelrank = Labelrank_DefaultValue = null;
			Marker = Marker_DefaultValue = new SplineSeriesDataMarker();
			Name = Name_DefaultValue = "";
			// Selected defaults to false, so both true and null are emitted.
			Selected = Selected_DefaultValue = false;
			// double.MinValue marks an unset X or Y; a point whose coordinate is really
			// double.MinValue is left out, and null is treated as set and sent.
			X = X_DefaultValue = double.MinValue;
			Y = Y_DefaultValue = double.MinValue;
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// Accessibility.
		/// </summary>
		 /// <value>Accessibility.</value>
		public SplineSeriesDataAccessibility Accessibility { get; set; }
		
		/// <summary>
		/// Default value for Accessibility
		/// </summary>
		private SplineSeriesDataAccessibility Accessibility_DefaultValue { get; set; }
		
		public string ClassName { get; set; }
		
		/// <summary>
		/// Default value for ClassName
		/// </summary>
		private string ClassName_DefaultValue { get; set; }
		
		public string Color { get; set; }
		
		/// <summary>
		/// Default value for Color
		/// </summary>
		private string Color_DefaultValue { get; set; }
		
		public double? ColorIndex { get; set; }
		
		/// <summary>
		/// Default value for ColorIndex
		/// </summary>
		private double? ColorIndex_DefaultValue { get; set; }
		
		public System.Collections.Hashtable Custom { get; set; }
		
		/// <summary>
		/// Default value for Custom
		/// </summary>
		private System.Collections.Hashtable Custom_DefaultValue { get; set; }
		
		public SplineSeriesDataLabels DataLabels { get; set; }
		
		/// <summary>
		/// Default value for DataLabels
		/// </summary>
		private SplineSeriesDataLabels DataLabels_DefaultValue { get; set; }
		
		public string Description { get; set; }
		
		/// <summary>
		/// Default value for Description
		/// </summary>
		private string Description_DefaultValue { get; set; }
		
		/// <summary>
		/// DragDrop.
		/// </summary>
		 /// <value>DragDrop.</value>
		public SplineSeriesDataDragDrop DragDrop { get; set; }
		
		/// <summary>
		/// Default value for DragDrop
		/// </summary>
		private SplineSeriesDataDragDrop DragDrop_DefaultValue { get; set; }
		
		public string Drilldown { get; set; }
		
		/// <summary>
		/// Default value for Drilldown
		/// </summary>
		private string Drilldown_DefaultValue { get; set; }
		
		/// <summary>
		/// Events.
		/// </summary>
		 /// <value>Events.</value>
		public SplineSeriesDataEvents Events { get; set; }
		
		/// <summary>
		/// Default value for Events
		/// </summary>
		private SplineSeriesDataEvents Events_DefaultValue { get; set; }
		
		public string Id { get; set; }
		
		/// <summary>
		/// Default value for Id
		/// </summary>
		private string Id_DefaultValue { get; set; }
		
		public double? Labelrank { get; set; }
		
		/// <summary>
		/// Default value for Labelrank
		/// </summary>
		private double? Labelrank_DefaultValue { get; set; }
		
		/// <summary>
		/// Marker.
		/// </summary>
		 /// <value>Marker.</value>
		public SplineSeriesDataMarker Marker { get; set; }
		
		/// <summary>
		/// Default value for Marker
		/// </summary>
		private SplineSeriesDataMarker Marker_DefaultValue { get; set; }
		
		public string Name { get; set; }
		
		/// <summary>
		/// Default value for Name
		/// </summary>
		private string Name_DefaultValue { get; set; }
		
		public bool? Selected { get; set; }
		
		/// <summary>
		/// Default value for Selected
		/// </summary>
		private bool? Selected_DefaultValue { get; set; }
		
		public double? X { get; set; }
		
		/// <summary>
		/// Default value for X
		/// </summary>
		private double? X_DefaultValue { get; set; }
		
		public double? Y { get; set; }
		
		/// <summary>
		/// Default value for Y
		/// </summary>
		private double? Y_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesData in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesData"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// The first non-empty result is cached; later edits to this point are not reflected.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				if (Accessibility.IsDirty(highcharts)) 
				{
					h.Add("accessibility", Accessibility.ToHashtable(highcharts));
				}
				
		
				if (ClassName != ClassName_DefaultValue) 
				{
					h.Add("className", ClassName);
				}
				
		
				if (Color != Color_DefaultValue) 
				{
					h.Add("color", Color);
				}
				
		
				if (ColorIndex != ColorIndex_DefaultValue) 
				{
					h.Add("colorIndex", ColorIndex);
				}
				
		
				// Reference comparison: emitted only when Custom was replaced with another table.
				if (Custom != Custom_DefaultValue) 
				{
					h.Add("custom", Custom);
				}
				
		
				if (DataLabels.IsDirty(highcharts)) 
				{
					h.Add("dataLabels", DataLabels.ToHashtable(highcharts));
				}
				
		
				if (Description != Description_DefaultValue) 
				{
					h.Add("description", Description);
				}
				
		
				if (DragDrop.IsDirty(highcharts)) 
				{
					h.Add("dragDrop", DragDrop.ToHashtable(highcharts));
				}
				
		
				if (Drilldown != Drilldown_DefaultValue) 
				{
					h.Add("drilldown", Drilldown);
				}
				
		
				if (Events.IsDirty(highcharts)) 
				{
					h.Add("events", Events.ToHashtable(highcharts));
				}
				
		
				if (Id != Id_DefaultValue) 
				{
					h.Add("id", Id);
				}
				
		
				if (Labelrank != Labelrank_DefaultValue) 
				{
					h.Add("labelrank", Labelrank);
				}
				
		
				if (Marker.IsDirty(highcharts)) 
				{
					h.Add("marker", Marker.ToHashtable(highcharts));
				}
				
		
				if (Name != Name_DefaultValue) 
				{
					h.Add("name", Name);
				}
				
		
				if (Selected != Selected_DefaultValue) 
				{
					h.Add("selected", Selected);
				}
				
		
				// X and Y are only added when they differ from double.MinValue, so a point with
				// neither set emits no coordinates.
				if (X != X_DefaultValue) 
				{
					h.Add("x", X);
				}
				
		
				if (Y != Y_DefaultValue) 
				{
					h.Add("y", Y);
				}
				
		
				// Custom fields cannot overwrite keys from the properties above; they only fill
				// gaps.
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
		/// Reads the cache only; call ToHashtable or IsDirty first or the result is "".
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
