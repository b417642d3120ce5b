using System.Collections;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options describing single points to screen readers; only values differing from their
	/// defaults are emitted.
	/// </summary>
	public class PlotOptionsSplineAccessibilityPoint : BaseObject 
	{
		/// Date format to use for points on datetime axes when describing them to screen readers.
		/// Defaults to the same format as in tooltip.
		public string DateFormat { get; set; }
		/// Default value in JavaScript.
		private string DateFormat_DefaultValue { get; set; }
 
		/// Formatter callback to determine the date/time format of a datetime point for
		/// screen reader. Receives one argument; `point` referring to the point. Should
		/// return a date format string compatible with `highcharts-date-format`.
		public string DateFormatter { get; set; }
		/// Default value in JavaScript.
		private string DateFormatter_DefaultValue { get; set; }
 
		/// Whether or not to describe points with a null y value, such as gaps in a series.
		public bool? DescribeNull { get; set; }
		/// Default value in JavaScript.
		private bool? DescribeNull_DefaultValue { get; set; }
 
		/// Context format to use for points in this series when describing them to screen
		/// readers. Overrides the point description format given in series
		/// [accessibility.pointDescriptionFormat](#plotOptions.series.accessibility.point.description),
		/// [lang.accessibility.series.pointDescriptionFormat](#lang.accessibility.series.pointDescriptionFormat)
		/// and
		/// [lang.accessibility.series.pointDescriptionFormatMap](#lang.accessibility.series.pointDescriptionFormatMap).
		public string DescriptionFormat { get; set; }
		/// Default value in JavaScript.
		private string DescriptionFormat_DefaultValue { get; set; }
 
		/// Formatter callback to determine the point description used by screen readers.
		/// Receives one argument; `point` referring to the point. Should return a string
		/// containing the textual accessible description of the point. This will override
		/// all other formatting options.
		public string DescriptionFormatter { get; set; }
		/// Default value in JavaScript.
		private string DescriptionFormatter_DefaultValue { get; set; }
 
		/// Decimals to use for the values in the point descriptions.
		public double? ValueDecimals { get; set; }
		/// Default value in JavaScript.
		private double? ValueDecimals_DefaultValue { get; set; }
 
		/// Format to use for describing the values of points to screen readers.
		/// The available variables include `xDescription`, `separator` and `value`.
		public string ValueDescriptionFormat { get; set; }
		/// Default value in JavaScript.
		private string ValueDescriptionFormat_DefaultValue { get; set; }
 
		/// Prefix to add to values in point descriptions. Corresponds to the series
		/// [tooltip.valuePrefix](#series.line.tooltip.valuePrefix) by default.
		public string ValuePrefix { get; set; }
		/// Default value in JavaScript.
		private string ValuePrefix_DefaultValue { get; set; }
 
		/// Suffix to add to values in point descriptions. Corresponds to the series
		/// [tooltip.valueSuffix](#series.line.tooltip.valueSuffix) by default.
		public string ValueSuffix { get; set; }
		/// Default value in JavaScript.
		private string ValueSuffix_DefaultValue { get; set; }
 
		/* HashTable containing additional custom fields. */
		public Hashtable CustomFields { get; set; }
 
		public PlotOptionsSplineAccessibilityPoint() : base()
		{
			string defaultValue;
 
			// The same local is reassigned before each pair, so every property and its default
			// start out equal.
			DateFormat_DefaultValue = defaultValue = "";
			DateFormat = defaultValue;
 
			DateFormatter_DefaultValue = defaultValue = "";
			DateFormatter = defaultValue;
 
			// DescribeNull defaults to true here, so only setting false or null makes it appear in
			// the output.
			bool? boolDefaultValue = true;
			DescribeNull_DefaultValue = boolDefaultValue;
			DescribeNull = boolDefaultValue;
 
			DescriptionFormat_DefaultValue = defaultValue = "";
			DescriptionFormat = defaultValue;
 
			DescriptionFormatter_DefaultValue = defaultValue = "";
			DescriptionFormatter = defaultValue;
 
			ValueDecimals = null;
			ValueDecimals_DefaultValue = null;
 
			// The default format puts the x description, then the separator, then the value,
			// ending in a period; only a different string is emitted.
			ValueDescriptionFormat_DefaultValue = defaultValue = "{xDescription}{separator}{value}.";
			ValueDescriptionFormat = defaultValue;
 
			ValuePrefix_DefaultValue = defaultValue = "";
			ValuePrefix = defaultValue;
 
			ValueSuffix_DefaultValue = defaultValue = "";
			ValueSuffix = defaultValue;
 
			CustomFields = new Hashtable();
		}
 
		/// <summary>
		/// Cached table; once filled it is returned unchanged on later calls.
		/// </summary>
		private Hashtable h = new Hashtable();
 
		/* Builds and returns hashtable. */
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			/* Return the already built hashtable. */
			if (h.Count > 0) { return h; }
 
			/* string */
			if (DateFormat != DateFormat_DefaultValue)
			{
				h.Add("dateFormat", DateFormat);
			}
			/* string - function */
			if (DateFormatter != DateFormatter_DefaultValue)
			{
				// Formatter strings are added both as a value and registered through AddFunction
				// under the same key name.
				h.Add("dateFormatter", DateFormatter);
				highcharts.AddFunction("dateFormatter", DateFormatter);
			}
			/* bool */
			if (DescribeNull != DescribeNull_DefaultValue)
			{
				h.Add("describeNull", DescribeNull);
			}
			/* string */
			if (DescriptionFormat != DescriptionFormat_DefaultValue)
			{
				h.Add("descriptionFormat", DescriptionFormat);
			}
			/* string - function */
			if (DescriptionFormatter != DescriptionFormatter_DefaultValue)
			{
				h.Add("descriptionFormatter", DescriptionFormatter);
				// The same registration name is used for every instance, so each point-description
				// formatter registers under "descriptionFormatter".
				highcharts.AddFunction("descriptionFormatter", DescriptionFormatter);
			}
			/* double */
			if (ValueDecimals != ValueDecimals_DefaultValue)
			{
				// Null default means any number, including 0, counts as a change and is written.
				h.Add("valueDecimals", ValueDecimals);
			}
			/* string */
			if (ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue)
			{
				h.Add("valueDescriptionFormat", ValueDescriptionFormat);
			}
			/* string */
			if (ValuePrefix != ValuePrefix_DefaultValue)
			{
				h.Add("valuePrefix", ValuePrefix);
			}
			/* string */
			if (ValueSuffix != ValueSuffix_DefaultValue)
			{
				h.Add("valueSuffix", ValueSuffix);
			}
 
			if (CustomFields.Count > 0)
			{
				foreach (var key in CustomFields.Keys)
				{
					// Custom keys are added only when no built-in option already used that key.
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
 
			return h;
		}
 
		internal override string ToJSON(Highcharts highcharts)
		{
			/* Serialize only an already built hashtable. */
			if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
			return "";
		}
 
		/* Will return true if this object, or any child object, has changed from its default value. */
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Triggers a build and caches its result.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
