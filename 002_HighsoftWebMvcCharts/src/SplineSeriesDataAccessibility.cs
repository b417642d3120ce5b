namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesDataAccessibility
	/// </summary>
	public class SplineSeriesDataAccessibility : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesDataAccessibility"/> class.
		/// </summary>
		public SplineSeriesDataAccessibility ()
		{
			// Empty string and null defaults mean a fresh instance contributes nothing to its
			// parent point.
			Description = Description_DefaultValue = "";
			Enabled = Enabled_DefaultValue = null;
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// A description of the point to add to the screen reader information about the point. Since 9.3.3.
		/// </summary>
		 /// <value>A description of the point to add to the screen reader information about the point. Since 9.3.3.</value>
		public string Description { get; set; }
		
		/// <summary>
		/// Default value for Description
		/// </summary>
		private string Description_DefaultValue { get; set; }
		
		/// <summary>
		/// Enable/disable accessibility support for this point. Keyboard support is part of this option, so [keyboardNavigation](#accessibility.keyboardNavigation) will only apply if this option is enabled, even if it is enabled for the series or chart as a whole.
		/// </summary>
		 /// <value>Enable/disable accessibility support for this point. Keyboard support is part of this option, so [keyboardNavigation](#accessibility.keyboardNavigation) will only apply if this option is enabled, even if it is enabled for the series or chart as a whole.</value>
		public bool? Enabled { get; set; }
		
		/// <summary>
		/// Default value for Enabled
		/// </summary>
		private bool? Enabled_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesDataAccessibility in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesDataAccessibility"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Cached table reused once it has entries.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				// Description is compared by value; "" is treated as not set.
				if (Description != Description_DefaultValue) 
				{
					h.Add("description", Description);
				}
				
		
				if (Enabled != Enabled_DefaultValue) 
				{
					h.Add("enabled", Enabled);
				}
				
		
			
			
			// Custom keys are skipped where a property already wrote the same key.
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
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}
		
		/// <summary>
		/// Builds and caches the table as a side effect.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
		
	}
	
}
