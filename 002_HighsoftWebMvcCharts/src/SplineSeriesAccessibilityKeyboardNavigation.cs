namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesAccessibilityKeyboardNavigation
	/// </summary>
	public class SplineSeriesAccessibilityKeyboardNavigation : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesAccessibilityKeyboardNavigation"/> class.
		/// </summary>
		public SplineSeriesAccessibilityKeyboardNavigation ()
		{
			// Null default means only an explicit true or false reaches the output.
			Enabled = Enabled_DefaultValue = null;
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// Enabled ornot.
		/// </summary>
		 /// <value>Enabled ornot.</value>
		public bool? Enabled { get; set; }
		
		/// <summary>
		/// Default value for Enabled
		/// </summary>
		private bool? Enabled_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesAccessibilityKeyboardNavigation in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesAccessibilityKeyboardNavigation"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Returns the cached table once it holds entries; it is filled only on the first
			// non-empty build.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				if (Enabled != Enabled_DefaultValue) 
				{
					h.Add("enabled", Enabled);
				}
				
			
			
			// Property keys win over custom keys with the same name, because custom entries are
			// only added when missing.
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
		/// Calling this fills the cache that ToJSON and later ToHashtable calls read.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
		
	}
	
}
