using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	///Keyboard navigation for the series elements. Requires the accessibility module.
	/// </summary>
	public class PolygonSeriesAccessibilityKeyboardNavigation : BaseObject
	{
		/// <summary>
		/// Filled once by ToHashtable and then returned unchanged on later calls.
		/// </summary>
		private Hashtable h = new Hashtable();

		/// <summary>
		///Instantiates a new PolygonSeriesAccessibilityKeyboardNavigation object.
		/// </summary>

		public PolygonSeriesAccessibilityKeyboardNavigation()
		{
			bool? defaultValue = null;
			// The null default means Enabled = false differs and emits "enabled": false, while
			// leaving it null emits nothing.
			this.Enabled_DefaultValue = this.Enabled = defaultValue;
			this.CustomFields = new Hashtable();
		}
		/// <summary>
		///Enable/disable keyboard navigation for the series. When disabled, only the chart elements are included in the tab order, and keyboard navigation is not available within the series.
		/// </summary>
		public Boolean? Enabled { get; set; }
		private Boolean? Enabled_DefaultValue { get; set; }

		/// <summary>
		///   Custom member/field list so you can assign custom values.
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if(h.Count > 0) { return h; }

			if(Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }

			if(CustomFields.Count > 0) {
				foreach (Object key in CustomFields.Keys)
				{
					// A custom key equal to "enabled" is skipped when Enabled was emitted.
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
			// Returns "" unless ToHashtable or IsDirty has already filled the table.
			if(h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override Boolean IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	} //PolygonSeriesAccessibilityKeyboardNavigation
} //Highsoft.Web.Mvc.Charts
