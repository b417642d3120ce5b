/*
 * Holds the text path settings of gauge data labels and builds a cached Hashtable of those that
 * differ from their defaults, plus CustomFields keys not already used, for nesting under textPath
 * and serialization by ToJSON.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsGaugeDataLabelsTextPath : BaseObject
	{
		Hashtable h = new Hashtable();

		public PlotOptionsGaugeDataLabelsTextPath()
		{
			this.Attributes = this.Attributes_DefaultValue = null;
			bool? flagEnabled;
			this.Enabled = this.Enabled_DefaultValue = flagEnabled = false;


			CustomFields = new Hashtable();
		}

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.textPath.attributes">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.textPath.attributes</a>
		///</para>
		///</summary>
		public object Attributes { get; set; }
		private object Attributes_DefaultValue { get; set; }

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.textPath.enabled">https://api.highcharts.com/highcharts/plotOptions.gauge.dataLabels.textPath.enabled</a>
		///</para>
		///</summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// Compared by reference against null, so any non-null Attributes object is emitted as
			// is, whatever it contains.
			if (this.Attributes != this.Attributes_DefaultValue)
			{
				h.Add("attributes", this.Attributes);
			}
			bool? enabled = this.Enabled;
			bool? enabled_Def = this.Enabled_DefaultValue;
			// Enabled defaults to false: true is emitted, and so is null, as enabled: null.
			if (!(enabled == enabled_Def))
			{
				h.Add("enabled", this.Enabled);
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
