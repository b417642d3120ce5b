/*
 * Builds the Hashtable of point-level accessibility options for an arearange series, keeping only
 * values that differ from the defaults set in the constructor. Both formatter strings are stored
 * in the table and also passed to the highcharts argument through AddFunction under the same key,
 * so that argument must be non-null whenever either formatter differs from its default. The first
 * non-empty table is cached in h. IsDirty fills that cache, and ToJSON serializes only the cached
 * table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class ArearangeSeriesAccessibilityPoint: BaseObject
	{
		private Hashtable h = new Hashtable();

		public ArearangeSeriesAccessibilityPoint() 
		{
			string _DateFormat = null;
			// The local starts as null, but the chained assignment overwrites it, so both the
			// default and the property begin as the empty string.
			this.DateFormat_DefaultValue = _DateFormat = "";
			this.DateFormat = _DateFormat;
			string _DateFormatter = null;
			this.DateFormatter_DefaultValue = _DateFormatter = "";
			this.DateFormatter = _DateFormatter;
			Boolean? _DescribeNull = null;
			// DescribeNull defaults to true, so only false or null gets emitted; setting it to
			// true leaves describeNull out.
			this.DescribeNull_DefaultValue = _DescribeNull = true;
			this.DescribeNull = _DescribeNull;
			string _DescriptionFormat = null;
			this.DescriptionFormat_DefaultValue = _DescriptionFormat = "";
			this.DescriptionFormat = _DescriptionFormat;
			string _DescriptionFormatter = null;
			this.DescriptionFormatter_DefaultValue = _DescriptionFormatter = "";
			this.DescriptionFormatter = _DescriptionFormatter;
			double? _ValueDecimals = null;
			this.ValueDecimals_DefaultValue = _ValueDecimals;
			this.ValueDecimals = _ValueDecimals;
			string _ValueDescriptionFormat = null;
			// Assigning this exact placeholder string back to ValueDescriptionFormat emits
			// nothing; any other text, even one differing only in case or spacing, is written.
			this.ValueDescriptionFormat_DefaultValue = _ValueDescriptionFormat = "{xDescription}{separator}{value}.";
			this.ValueDescriptionFormat = _ValueDescriptionFormat;
			string _ValuePrefix = null;
			this.ValuePrefix_DefaultValue = _ValuePrefix = "";
			this.ValuePrefix = _ValuePrefix;
			string _ValueSuffix = null;
			this.ValueSuffix_DefaultValue = _ValueSuffix = "";
			this.ValueSuffix = _ValueSuffix;
			this.CustomFields = new Hashtable();
		}

		public string DateFormat { get; set; }
		private string DateFormat_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string DateFormatter { get; set; }
		private string DateFormatter_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public Boolean? DescribeNull { get; set; }
		private Boolean? DescribeNull_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string DescriptionFormat { get; set; }
		private string DescriptionFormat_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string DescriptionFormatter { get; set; }
		private string DescriptionFormatter_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public double? ValueDecimals { get; set; }
		private double? ValueDecimals_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string ValueDescriptionFormat { get; set; }
		private string ValueDescriptionFormat_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string ValuePrefix { get; set; }
		private string ValuePrefix_DefaultValue { get; set; } //needed for dirty checking, see IsDirty
		public string ValueSuffix { get; set; }
		private string ValueSuffix_DefaultValue { get; set; } //needed for dirty checking, see IsDirty


		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// Because of this early return, AddFunction runs only during the call that first fills
			// h, not on later calls.
			if(this.h.Count > 0) {
				return this.h;
			}

			if(this.DateFormat != this.DateFormat_DefaultValue)
			{
				this.h.Add("dateFormat", this.DateFormat);
			}
			if(this.DateFormatter != this.DateFormatter_DefaultValue)
			{
				this.h.Add("dateFormatter", this.DateFormatter);
				highcharts.AddFunction("dateFormatter", this.DateFormatter);
			}

			if(! (this.DescribeNull == this.DescribeNull_DefaultValue) )
			{
				this.h.Add("describeNull", this.DescribeNull);
			}

			if(this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
			{
				this.h.Add("descriptionFormat", this.DescriptionFormat);
			}
			if(this.DescriptionFormatter != this.DescriptionFormatter_DefaultValue)
			{
				this.h.Add("descriptionFormatter", this.DescriptionFormatter);
				highcharts.AddFunction("descriptionFormatter", this.DescriptionFormatter);
			}

			// ValueDecimals has a null default, so any number, including 0, is emitted; for
			// example, 2 yields valueDecimals: 2.
			if(! (this.ValueDecimals == this.ValueDecimals_DefaultValue) )
			{
				this.h.Add("valueDecimals", this.ValueDecimals);
			}

			if(this.ValueDescriptionFormat != this.ValueDescriptionFormat_DefaultValue)
			{
				this.h.Add("valueDescriptionFormat", this.ValueDescriptionFormat);
			}

			if(this.ValuePrefix != this.ValuePrefix_DefaultValue)
			{
				this.h.Add("valuePrefix", this.ValuePrefix);
			}

			if(this.ValueSuffix != this.ValueSuffix_DefaultValue)
			{
				this.h.Add("valueSuffix", this.ValueSuffix);
			}


			// A custom key that duplicates a typed option already present, such as valuePrefix, is
			// dropped in favour of the typed value.
			if(this.CustomFields.Count > 0) {
				foreach (var key in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}

			return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			// An empty h yields an empty string rather than "{}", including when ToHashtable has
			// not been called yet.
			if(this.h.Count > 0) {
				return JsonConvert.SerializeObject(this.h);
			}

			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}

	}
}
