namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesAccessibility
	/// </summary>
	public class SplineSeriesAccessibility : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesAccessibility"/> class.
		/// </summary>
		public SplineSeriesAccessibility ()
		{
			// Each property and its private default get the same value, so a fresh object emits
			// nothing; only a later assignment makes the two differ.
			Description = Description_DefaultValue = "";
			DescriptionFormat = DescriptionFormat_DefaultValue = "";
			Enabled = Enabled_DefaultValue = null;
			ExposeAsGroupOnly = ExposeAsGroupOnly_DefaultValue = null;
			// Nested options objects are compared through their own IsDirty rather than by
			// reference, so changing a field inside them is enough to emit the key.
			KeyboardNavigation = KeyboardNavigation_DefaultValue = new SplineSeriesAccessibilityKeyboardNavigation();
			Point = Point_DefaultValue = new SplineSeriesAccessibilityPoint();
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// A description of the series to add to the screen reader information about the series.
		/// Since 9.3.3.
		/// </summary>
		 /// <value>A description of the series to add to the screen reader information about the series. Since 9.3.3.</value>
		public string Description { get; set; }
		
		/// <summary>
		/// Default value for Description
		/// </summary>
		private string Description_DefaultValue { get; set; }
		
		/// <summary>
		/// Format for the screen reader information about the series. See [accessibility.point.descriptionFormatter](#accessibility.point.descriptionFormatter) for an alternative. Since 9.3.3.
		/// </summary>
		 /// <value>Format for the screen reader information about the series. See [accessibility.point.descriptionFormatter](#accessibility.point.descriptionFormatter) for an alternative. Since 9.3.3.</value>
		public string DescriptionFormat { get; set; }
		
		/// <summary>
		/// Default value for DescriptionFormat
		/// </summary>
		private string DescriptionFormat_DefaultValue { get; set; }
		
		/// <summary>
		/// Enable/disable accessibility features for the series.
		/// </summary>
		 /// <value>Enable/disable accessibility features for the series.</value>
		public bool? Enabled { get; set; }
		
		/// <summary>
		/// Default value for Enabled
		/// </summary>
		private bool? Enabled_DefaultValue { get; set; }
		
		/// <summary>
		/// Expose only the series element to screen readers, not the individual points. Since 9.3.3.
		/// </summary>
		 /// <value>Expose only the series element to screen readers, not the individual points. Since 9.3.3.</value>
		public bool? ExposeAsGroupOnly { get; set; }
		
		/// <summary>
		/// Default value for ExposeAsGroupOnly
		/// </summary>
		private bool? ExposeAsGroupOnly_DefaultValue { get; set; }
		
		/// <summary>
		/// Keyboard navigation for the series.
		/// </summary>
		 /// <value>Keyboard navigation for the series.</value>
		public SplineSeriesAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
		
		/// <summary>
		/// Default value for KeyboardNavigation
		/// </summary>
		private SplineSeriesAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }
		
		/// <summary>
		/// Options for screen reader information sections in the series. Sections are  `description`, `xAxisDescription`, `yAxisDescription`  and `valueDescription`.
		/// </summary>
		 /// <value>Options for screen reader information sections in the series. Sections are  `description`, `xAxisDescription`, `yAxisDescription`  and `valueDescription`.</value>
		public SplineSeriesAccessibilityPoint Point { get; set; }
		
		/// <summary>
		/// Default value for Point
		/// </summary>
		private SplineSeriesAccessibilityPoint Point_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesAccessibility in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesAccessibility"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// The table is built once and then reused: after the first call that produced any
			// entry, later property or CustomFields changes are not picked up. An object that
			// produced nothing is rebuilt on every call.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				// Strings compare by value, so setting Description back to "" counts as unchanged
				// and is left out.
				if (Description != Description_DefaultValue) 
				{
					h.Add("description", Description);
				}
				
		
				if (DescriptionFormat != DescriptionFormat_DefaultValue) 
				{
					h.Add("descriptionFormat", DescriptionFormat);
				}
				
		
				// Nullable comparison: null equals the null default, while both true and false
				// differ from it and are emitted.
				if (Enabled != Enabled_DefaultValue) 
				{
					h.Add("enabled", Enabled);
				}
				
		
				if (ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue) 
				{
					h.Add("exposeAsGroupOnly", ExposeAsGroupOnly);
				}
				
		
				// IsDirty builds the child's table, and ToHashtable then returns that same cached
				// table, so the child is serialised only once.
				if (KeyboardNavigation.IsDirty(highcharts)) 
				{
					h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts));
				}
				
		
				if (Point.IsDirty(highcharts)) 
				{
					h.Add("point", Point.ToHashtable(highcharts));
				}
				
		
			
			
			// Custom keys are added last and only when absent, so a key already set from a
			// property keeps the property's value.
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
		
		internal override string ToJSON(Highcharts highcharts)
		{
			// Serialises the cached table only; unless ToHashtable or IsDirty has run first, this
			// returns "" even when options were changed.
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		/// <summary>
		/// Has the side effect of building and caching the table.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
		
	}
	
}
