namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Custom fields for SplineSeriesAccessibilityPoint
	/// </summary>
	public class SplineSeriesAccessibilityPoint : BaseObject
	{
		/// <summary>
		/// HashTable to hold customFields.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplineSeriesAccessibilityPoint"/> class.
		/// </summary>
		public SplineSeriesAccessibilityPoint ()
		{
			DateFormat = DateFormat_DefaultValue = "";
			DateFormatter = DateFormatter_DefaultValue = "";
			// DescribeNull defaults to true, so only an explicit false or null is emitted.
			DescribeNull = DescribeNull_DefaultValue = true;
			DescriptionFormat = DescriptionFormat_DefaultValue = "";
			DescriptionFormatter = DescriptionFormatter_DefaultValue = "";
			ValueDecimals = ValueDecimals_DefaultValue = null;
			// Leaving this exact format string in place omits the key; any other text, including
			// "", is sent.
			ValueDescriptionFormat = ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";
			ValuePrefix = ValuePrefix_DefaultValue = "";
			ValueSuffix = ValueSuffix_DefaultValue = "";
			CustomFields = new System.Collections.Hashtable();
		}		
		
		/// <summary>
		/// Formatting of the date (on axes) and point info used in accessibility information modules. See [xDateFormat for tooltip for list of formats.](#tooltip.xDateFormat)
		/// </summary>
		 /// <value>Formatting of the date (on axes) and point info used in accessibility information modules. See [xDateFormat for tooltip for list of formats.](#tooltip.xDateFormat)</value>
		public string DateFormat { get; set; }
		
		/// <summary>
		/// Default value for DateFormat
		/// </summary>
		private string DateFormat_DefaultValue { get; set; }
		
		/// <summary>
		/// Callback function that runs for each point and returns the date (on axes) used in accessibility information modules. The function takes the point as a parameter and returns a string.
		/// </summary>
		 /// <value>Callback function that runs for each point and returns the date (on axes) used in accessibility information modules. The function takes the point as a parameter and returns a string.</value>
		public string DateFormatter { get; set; }
		
		/// <summary>
		/// Default value for DateFormatter
		/// </summary>
		private string DateFormatter_DefaultValue { get; set; }
		
		/// <summary>
		/// Whether null points are described to screen readers.
		/// </summary>
		 /// <value>Whether null points are described to screen readers.</value>
		public bool? DescribeNull { get; set; }
		
		/// <summary>
		/// Default value for DescribeNull
		/// </summary>
		private bool? DescribeNull_DefaultValue { get; set; }
		
		/// <summary>
		/// Formatting of the info about the point used in accessibility information modules.
		/// </summary>
		 /// <value>Formatting of the info about the point used in accessibility information modules.</value>
		public string DescriptionFormat { get; set; }
		
		/// <summary>
		/// Default value for DescriptionFormat
		/// </summary>
		private string DescriptionFormat_DefaultValue { get; set; }
		

		/// <summary>
		/// Callback function that runs for each point and returns a format for info about the point used in accessibility information modules. See also [point.descriptionFormat](#accessibility.point.descriptionFormat) for a static setting, and [series.descriptionFormatter](#series.descriptionFormatter) for the corresponding series setting. The function takes the point as a parameter and returns a string.
		/// </summary>
		 /// <value>Callback function that runs for each point and returns a format for info about the point used in accessibility information modules. See also [point.descriptionFormat](#accessibility.point.descriptionFormat) for a static setting, and [series.descriptionFormatter](#series.descriptionFormatter) for the corresponding series setting. The function takes the point as a parameter and returns a string.</value>
		public string DescriptionFormatter { get; set; }
		
		/// <summary>
		/// Default value for DescriptionFormatter
		/// </summary>
		private string DescriptionFormatter_DefaultValue { get; set; }
		
		/// <summary>
		/// Number of decimals in [point values](#accessibility.point.valueDescriptionFormat) and other numbers in the accessibility information.
		/// </summary>
		 /// <value>Number of decimals in [point values](#accessibility.point.valueDescriptionFormat) and other numbers in the accessibility information.</value>
		public double? ValueDecimals { get; set; }
		
		/// <summary>
		/// Default value for ValueDecimals
		/// </summary>
		private double? ValueDecimals_DefaultValue { get; set; }
		
		/// <summary>
		/// Formatting of the run-in part of the point value in the accessibility information. This is added after the series name.
		/// </summary>
		 /// <value>Formatting of the run-in part of the point value in the accessibility information. This is added after the series name.</value>
		public string ValueDescriptionFormat { get; set; }
		
		/// <summary>
		/// Default value for ValueDescriptionFormat
		/// </summary>
		private string ValueDescriptionFormat_DefaultValue { get; set; }
		
		/// <summary>
		/// The prefix for values for screen reader. Corresponds to the `tooltip.valuePrefix` and `series.tooltip.valuePrefix` options, but this option is specifically for the screen reader experience. If not set, the tooltip setting is used.
		/// </summary>
		 /// <value>The prefix for values for screen reader. Corresponds to the `tooltip.valuePrefix` and `series.tooltip.valuePrefix` options, but this option is specifically for the screen reader experience. If not set, the tooltip setting is used.</value>
		public string ValuePrefix { get; set; }
		
		/// <summary>
		/// Default value for ValuePrefix
		/// </summary>
		private string ValuePrefix_DefaultValue { get; set; }
		
		/// <summary>
		/// The suffix for values for screen reader. Corresponds to the `tooltip.valueSuffix` and `series.tooltip.valueSuffix` options, but this option is specifically for the screen reader experience. If not set, the tooltip setting is used.
		/// </summary>
		 /// <value>The suffix for values for screen reader. Corresponds to the `tooltip.valueSuffix` and `series.tooltip.valueSuffix` options, but this option is specifically for the screen reader experience. If not set, the tooltip setting is used.</value>
		public string ValueSuffix { get; set; }
		
		/// <summary>
		/// Default value for ValueSuffix
		/// </summary>
		private string ValueSuffix_DefaultValue { get; set; }
		
		/// <summary>
		/// Gets or sets the custom hash table for SplineSeriesAccessibilityPoint in order to add 
		/// options that are missing as class properties. Please observe that this will override 
		/// any properties in conflict. Adding an existing property to this hash table will always 
		/// give it priority over the predefined properties of the class.
		/// </summary>
		/// <value>Gets or sets the custom hash table for <see cref="SplineSeriesAccessibilityPoint"/>.</value>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		/// <summary>
		/// Gets the object as a hash table.
		/// </summary>
		/// <returns>H.</returns>
		/// <param name="highcharts">Highcharts.</param>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Cached after the first non-empty build, so changes made after the first
			// serialisation are ignored.
			if (h.Count > 0)
			{
				return h;
			}
			
		
				if (DateFormat != DateFormat_DefaultValue) 
				{
					h.Add("dateFormat", DateFormat);
				}
				
		
				if (DateFormatter != DateFormatter_DefaultValue) 
				{
					h.Add("dateFormatter", DateFormatter);
					// The formatter string is also registered with the highcharts instance, so it
					// must be supplied whenever a DateFormatter differs from the default; with a
					// null argument this call throws.
					highcharts.AddFunction("dateFormatter", DateFormatter);
				}
				
		
				// Comparing bool? to a true default: false and null both count as changes.
				if (DescribeNull != DescribeNull_DefaultValue) 
				{
					h.Add("describeNull", DescribeNull);
				}
				
		
				if (DescriptionFormat != DescriptionFormat_DefaultValue) 
				{
					h.Add("descriptionFormat", DescriptionFormat);
				}
				
		
				if (DescriptionFormatter != DescriptionFormatter_DefaultValue) 
				{
					h.Add("descriptionFormatter", DescriptionFormatter);
					// Registered the same way as dateFormatter; both use fixed names, so several
					// points with formatters each register under the same name.
					highcharts.AddFunction("descriptionFormatter", DescriptionFormatter);
				}
				
		
				// ValueDecimals is a double?, so a value such as 2 is serialised as a number, not
				// a string.
				if (ValueDecimals != ValueDecimals_DefaultValue) 
				{
					h.Add("valueDecimals", ValueDecimals);
				}
				
		
				if (ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue) 
				{
					h.Add("valueDescriptionFormat", ValueDescriptionFormat);
				}
				
		
				if (ValuePrefix != ValuePrefix_DefaultValue) 
				{
					h.Add("valuePrefix", ValuePrefix);
				}
				
		
				if (ValueSuffix != ValueSuffix_DefaultValue) 
				{
					h.Add("valueSuffix", ValueSuffix);
				}
				
		
			
			
			// Only keys not produced by properties are copied from CustomFields.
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
		/// Returns "" until a ToHashtable or IsDirty call has filled the table.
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
