namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesDataDragDropGuideBox
	/// </summary>
	public class SplineSeriesDataDragDropGuideBox : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesDataDragDropGuideBox"/> class.
		/// </summary>
		public SplineSeriesDataDragDropGuideBox ()
		{
			// The guide box's only property is the nested default-state object, checked through
			// its IsDirty.
			Default = Default_DefaultValue = new SplineSeriesDataDragDropGuideBoxDefault();
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// Style options for the guide box default state.
		/// </summary>
		 /// <value>Style options for the guide box default state.</value>
		public SplineSeriesDataDragDropGuideBoxDefault Default { get; set; }
		
		/// <summary>
		/// Default value for Default
		/// </summary>
		private SplineSeriesDataDragDropGuideBoxDefault Default_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesDataDragDropGuideBox in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesDataDragDropGuideBox"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Cached after the first non-empty build.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				// The child's table is built by IsDirty and reused by ToHashtable, so both calls
				// return the same instance.
				if (Default.IsDirty(highcharts)) 
				{
					h.Add("default", Default.ToHashtable(highcharts));
				}
				
		
			
			
			// Custom fields fill in keys that were not produced by Default.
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
		/// Building the table here fills the cache used by ToJSON.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
		
	}
	
}
