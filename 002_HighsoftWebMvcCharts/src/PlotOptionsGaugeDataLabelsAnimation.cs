/*
 * Holds the defer option of a gauge data label animation and converts it into a Hashtable with at
 * most one typed key plus free CustomFields keys, cached in h and serialized by ToJSON once
 * ToHashtable or IsDirty has filled it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsGaugeDataLabelsAnimation : BaseObject
	{
		Hashtable h = new Hashtable();

		public PlotOptionsGaugeDataLabelsAnimation()
		{
			// Only the default is assigned; Defer itself also starts null, so they match, and any
			// number set later, such as 500, is emitted as defer.
			double? dblDefer;
			this.Defer_DefaultValue = dblDefer = null;


			CustomFields = new Hashtable();
		}

		/// <summary>
		///
		///<para>
		///See <a href="https://api.highcharts.com/highcharts/gauge.dataLabels.animation.defer">https://api.highcharts.com/highcharts/gauge.dataLabels.animation.defer</a>
		///</para>
		///</summary>
		public double? Defer { get; set; }
		private double? Defer_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			double? defer = this.Defer;
			double? defer_Def = this.Defer_DefaultValue;
			if (!(defer == defer_Def))
			{
				h.Add("defer", this.Defer);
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
