using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	///Accessibility options for each point.For complete control over the screen reader message for a point, use the `description` or `descriptionFormatter` of this set. If these are defined, all automatic screen reader information for the point is disregarded in favor of the output from this function.
	/// </summary>
	public class PolygonSeriesAccessibilityPoint : BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it is non-empty, it is returned without re-reading
		/// the properties.
		/// </summary>
		private Hashtable h = new Hashtable();

		/// <summary>
		///Instantiates a new PolygonSeriesAccessibilityPoint object.
		/// </summary>

		public PolygonSeriesAccessibilityPoint()
		{
			// Strings default to "", so an empty string emits nothing. A null string differs from
			// "" and is emitted as null.
			this.DateFormat = this.DateFormat_DefaultValue = "";
			this.DateFormatter = this.DateFormatter_DefaultValue = "";
			// DescribeNull defaults to true, so only false or null produce a "describeNull" entry.
			bool? defaultValue = true;
			this.DescribeNull_DefaultValue = this.DescribeNull = defaultValue;
			this.DescriptionFormat = this.DescriptionFormat_DefaultValue = "";
			this.DescriptionFormatter = this.DescriptionFormatter_DefaultValue = "";
			double? defaultValue2 = null;
			// The comparison is exact: ValueDecimals = 2 emits "valueDecimals": 2, while null
			// emits nothing.
			this.ValueDecimals_DefaultValue = this.ValueDecimals = defaultValue2;
			// Assigning exactly this string emits nothing. Assigning "" differs and sends an empty
			// "valueDescriptionFormat".
			this.ValueDescriptionFormat = this.ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";
			this.ValuePrefix = this.ValuePrefix_DefaultValue = "";
			this.ValueSuffix = this.ValueSuffix_DefaultValue = "";
			this.CustomFields = new Hashtable();
		}
		/// <summary>
		///Formatting for the date for this point's x value.
		/// </summary>
		public String DateFormat { get; set; }
		private String DateFormat_DefaultValue { get; set; }

		/// <summary>
		///Callback JavaScript function to provide formatting for the screen reader message for the date that a point represents.
		/// </summary>
		public String DateFormatter { get; set; }
		private String DateFormatter_DefaultValue { get; set; }

		/// <summary>
		///Date/Time axes only. Whether to include a description of points that have null values, for example indicating where there is no data for a given date.
		/// </summary>
		public Boolean? DescribeNull { get; set; }
		private Boolean? DescribeNull_DefaultValue { get; set; }

		/// <summary>
		///Format for the screen reader message for the point.
		/// </summary>
		public String DescriptionFormat { get; set; }
		private String DescriptionFormat_DefaultValue { get; set; }

		/// <summary>
		///A callback JavaScript function to provide a custom screen reader message for a point. This can override everything that's read about the point, and can provide different automatic information based on what features are enabled in Highcharts.
		/// </summary>
		public String DescriptionFormatter { get; set; }
		private String DescriptionFormatter_DefaultValue { get; set; }

		/// <summary>
		///How many decimals are allowed in the screen reader information for each point. If undefined, falls back to tooltip.valueDecimals or tooltip.yDecimals.
		/// </summary>
		public Double? ValueDecimals { get; set; }
		private Double? ValueDecimals_DefaultValue { get; set; }

		/// <summary>
		///Format for the automatically generated screen reader description for the series' points. Available variables are series name; other series variables like xDescription and yDescription; x, y and other point values, xDescription.
		/// </summary>
		public String ValueDescriptionFormat { get; set; }
		private String ValueDescriptionFormat_DefaultValue { get; set; }

		/// <summary>
		///String prefix to add for each point. Overrides tooltip.valuePrefix
		/// </summary>
		public String ValuePrefix { get; set; }
		private String ValuePrefix_DefaultValue { get; set; }

		/// <summary>
		///String suffix to add for each point. Overrides tooltip.valueSuffix
		/// </summary>
		public String ValueSuffix { get; set; }
		private String ValueSuffix_DefaultValue { get; set; }

		/// <summary>
		///   Custom member/field list so you can assign custom values.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) { return h; }

			if(DateFormat != DateFormat_DefaultValue) { h.Add("dateFormat", DateFormat); }
			// Besides the table entry, the string is passed to highcharts.AddFunction under the
			// option name. This only happens while the table is first built, because a cached
			// table skips these lines. highcharts must be non-null once a formatter is set.
			if(DateFormatter != DateFormatter_DefaultValue) { h.Add("dateFormatter", DateFormatter); highcharts.AddFunction("dateFormatter", DateFormatter); }
			if(DescribeNull != DescribeNull_DefaultValue) { h.Add("describeNull", DescribeNull); }
			if(DescriptionFormat != DescriptionFormat_DefaultValue) { h.Add("descriptionFormat", DescriptionFormat); }
			if(DescriptionFormatter != DescriptionFormatter_DefaultValue) { h.Add("descriptionFormatter", DescriptionFormatter); highcharts.AddFunction("descriptionFormatter", DescriptionFormatter); }
			if(ValueDecimals != ValueDecimals_DefaultValue) { h.Add("valueDecimals", ValueDecimals); }
			if(ValueDescriptionFormat != ValueDescriptionFormat_DefaultValue) { h.Add("valueDescriptionFormat", ValueDescriptionFormat); }
			if(ValuePrefix != ValuePrefix_DefaultValue) { h.Add("valuePrefix", ValuePrefix); }
			if(ValueSuffix != ValueSuffix_DefaultValue) { h.Add("valueSuffix", ValueSuffix); }

			if(CustomFields.Count > 0) {
				foreach (Object key in CustomFields.Keys)
				{
					// A custom key matching an emitted option name is skipped, so the typed
					// property wins.
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		internal override String ToJSON(Highcharts highcharts)
		{
			// Returns "" until ToHashtable or IsDirty has filled the table.
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	} //PolygonSeriesAccessibilityPoint
} //Highsoft.Web.Mvc.Charts
