/*
 * Holds the operator, property and value of a gauge data label filter and builds a Hashtable of
 * those that differ from their defaults, followed by CustomFields entries whose keys are still
 * free. The table is cached in h, so the first IsDirty or ToHashtable call fixes the contents that
 * later calls return and ToJSON serializes.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsGaugeDataLabelsFilter : BaseObject
	{
		Hashtable h = new Hashtable();

		/// <summary>
		/// Operator and Property start equal to their empty-string defaults; Value is not assigned
		/// and stays null like its default.
		/// </summary>
		public PlotOptionsGaugeDataLabelsFilter()
		{
			string strOperator;
			this.Operator = this.Operator_DefaultValue = strOperator = "";
			string strProperty;
			this.Property = this.Property_DefaultValue = strProperty = "";
			double? dblValue;
			this.Value_DefaultValue = dblValue = null;


			CustomFields = new Hashtable();
		}

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter.operator">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter.operator</a>
		///</para>
		///</summary>
		public string Operator { get; set; }
		private string Operator_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter.property">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter.property</a>
		///</para>
		///</summary>
		public string Property { get; set; }
		private string Property_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter.value">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.filter.value</a>
		///</para>
		///</summary>
		public double? Value { get; set; }
		private double? Value_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// Compared as strings, so setting Operator to null differs from the empty default and
			// emits operator: null.
			if (this.Operator != this.Operator_DefaultValue)
			{
				h.Add("operator", this.Operator);
			}
			if (this.Property != this.Property_DefaultValue)
			{
				h.Add("property", this.Property);
			}
			double? dblValue = this.Value;
			double? dblValue_Def = this.Value_DefaultValue;
			// Any non-null Value is emitted, including zero: Value 0 gives value: 0, since 0 does
			// not equal null.
			if (!(dblValue == dblValue_Def))
			{
				h.Add("value", this.Value);
			}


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
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				string json = JsonConvert.SerializeObject(h);

				return json;
			}

			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			Hashtable h = ToHashtable(highcharts);

			return h.Count > 0;
		}
	}
}
