/*
 * Holds accessibility settings for a gauge's points and turns the ones that differ from their
 * defaults into a Hashtable keyed by the client-side option names, which ToJSON serializes with
 * Newtonsoft.Json. The constructor gives each property and its private default the same value, so
 * a new instance yields an empty table. ToHashtable fills the field h once and returns that same
 * table while it holds any entry, so property changes made afterwards are not picked up. ToJSON
 * only reads h and never builds it, so ToHashtable or IsDirty must run first or it returns an
 * empty string.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsGaugeAccessibilityPoint : BaseObject
	{
		/// <summary>
		/// Cache shared by ToHashtable, ToJSON and IsDirty; it is returned by reference, so changes
		/// a caller makes to the returned table show up in ToJSON output.
		/// </summary>
		Hashtable h = new Hashtable();

		/// <summary>
		/// Each property and its default are assigned through one temporary, so they start equal;
		/// for example DescribeNull and its default both start at true.
		/// </summary>
		public PlotOptionsGaugeAccessibilityPoint()
		{
			string str;
			DateFormat_DefaultValue = (str = "");
			DateFormat = str;
			DateFormatter_DefaultValue = (str = "");
			DateFormatter = str;
			bool? flag = new bool?(true);
			DescribeNull_DefaultValue = flag;
			DescribeNull = flag;
			DescriptionFormat_DefaultValue = (str = "");
			DescriptionFormat = str;
			DescriptionFormatter_DefaultValue = (str = "");
			DescriptionFormatter = str;
			double? nullable2 = null;
			ValueDecimals_DefaultValue = nullable2;
			ValueDecimals = nullable2;
			ValueDescriptionFormat_DefaultValue = (str = "{xDescription}{separator}{value}.");
			ValueDescriptionFormat = str;
			ValuePrefix_DefaultValue = (str = "");
			ValuePrefix = str;
			ValueSuffix_DefaultValue = (str = "");
			ValueSuffix = str;

			CustomFields = new Hashtable();
		}

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.dateFormat">https://api.highcharts.com/highcharts/accessibility.point.dateFormat</a>
		///</para>
		///</summary>
		public string DateFormat { get; set; }
		private string DateFormat_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.dateFormatter">https://api.highcharts.com/highcharts/accessibility.point.dateFormatter</a>
		///</para>
		///</summary>
		public string DateFormatter { get; set; }
		private string DateFormatter_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.describeNull">https://api.highcharts.com/highcharts/accessibility.point.describeNull</a>
		///</para>
		///</summary>
		public bool? DescribeNull { get; set; }
		private bool? DescribeNull_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.descriptionFormat">https://api.highcharts.com/highcharts/accessibility.point.descriptionFormat</a>
		///</para>
		///</summary>
		public string DescriptionFormat { get; set; }
		private string DescriptionFormat_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.descriptionFormatter">https://api.highcharts.com/highcharts/accessibility.point.descriptionFormatter</a>
		///</para>
		///</summary>
		public string DescriptionFormatter { get; set; }
		private string DescriptionFormatter_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.valueDecimals">https://api.highcharts.com/highcharts/accessibility.point.valueDecimals</a>
		///</para>
		///</summary>
		public double? ValueDecimals { get; set; }
		private double? ValueDecimals_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.valueDescriptionFormat">https://api.highcharts.com/highcharts/accessibility.point.valueDescriptionFormat</a>
		///</para>
		///</summary>
		public string ValueDescriptionFormat { get; set; }
		private string ValueDescriptionFormat_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.valuePrefix">https://api.highcharts.com/highcharts/accessibility.point.valuePrefix</a>
		///</para>
		///</summary>
		public string ValuePrefix { get; set; }
		private string ValuePrefix_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/accessibility.point.valueSuffix">https://api.highcharts.com/highcharts/accessibility.point.valueSuffix</a>
		///</para>
		///</summary>
		public string ValueSuffix { get; set; }
		private string ValueSuffix_DefaultValue { get; set; }

		/// <summary>
		/// ToHashtable reads its Count, so setting this to null makes that call throw.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// If nothing differs from its default and CustomFields is empty, h stays empty and the
		/// whole check repeats on the next call.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			if (DateFormat != DateFormat_DefaultValue)
			{
				h.Add("dateFormat", DateFormat);
			}

			// Besides storing the string, passes it to highcharts.AddFunction under the same key
			// name; descriptionFormatter below is handled the same way.
			if (DateFormatter != DateFormatter_DefaultValue)
			{
				h.Add("dateFormatter", DateFormatter);
				highcharts.AddFunction("dateFormatter", DateFormatter);
			}

			// Nullable comparison: null equals only null. Setting DescribeNull to false or to null
			// both differ from the default true, and that value is emitted.
			bool? descNull = DescribeNull;
			bool? descNullDef = DescribeNull_DefaultValue;
			if (!(descNull == descNullDef))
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
				highcharts.AddFunction("descriptionFormatter", DescriptionFormatter);
			}

			// The default is null, so any number counts: ValueDecimals 2 gives valueDecimals: 2,
			// while leaving it null adds nothing.
			double? valueDecimals = ValueDecimals;
			double? valueDecimalsDef = ValueDecimals_DefaultValue;
			if (!(valueDecimals == valueDecimalsDef))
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


			// Typed keys win: if DateFormat is set and CustomFields also holds dateFormat, the
			// custom entry is dropped. The ContainsKey check also keeps Hashtable.Add from
			// throwing on a duplicate key.
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					if (h.ContainsKey(key) == false)
						h.Add(key, CustomFields[key]);
				}
			}

			return h;
		}
		/// <summary>
		/// Does not call ToHashtable; on an instance whose table was never built this returns an
		/// empty string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				string json = JsonConvert.SerializeObject(h);

				return json;
			}

			return "";
		}
		/// <summary>
		/// The local h hides the field but is the same cached table, so this call fills the cache
		/// that ToJSON later reads.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			Hashtable h = ToHashtable(highcharts);

			return h.Count > 0;
		}
	}
}
