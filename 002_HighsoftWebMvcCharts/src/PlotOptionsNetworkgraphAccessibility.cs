/*
 * Collects the accessibility settings of network graph series and turns the ones that differ from
 * the constructor's defaults into a cached Hashtable. It nests the keyboard navigation and point
 * objects only when they report changes. PlotOptionsNetworkgraph calls IsDirty and then
 * ToHashtable on it, and both calls return the same cached table.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsNetworkgraphAccessibility : BaseObject
	{
		private Hashtable h = new Hashtable();

		public PlotOptionsNetworkgraphAccessibility()
		{
			Description = Description_DefaultValue = "";
			DescriptionFormat = DescriptionFormat_DefaultValue = "";
			// Enabled and ExposeAsGroupOnly default to null, so setting either to true or to false
			// is written.
			Enabled = Enabled_DefaultValue = null;
			ExposeAsGroupOnly = ExposeAsGroupOnly_DefaultValue = null;
			KeyboardNavigation = KeyboardNavigation_DefaultValue = new PlotOptionsNetworkgraphAccessibilityKeyboardNavigation();
			Point = Point_DefaultValue = new PlotOptionsNetworkgraphAccessibilityPoint();
			CustomFields = new Hashtable();
		}

		public string Description { get; set; }

		private string Description_DefaultValue { get; set; }

		public string DescriptionFormat { get; set; }

		private string DescriptionFormat_DefaultValue { get; set; }

		public bool? Enabled { get; set; }

		private bool? Enabled_DefaultValue { get; set; }

		public bool? ExposeAsGroupOnly { get; set; }

		private bool? ExposeAsGroupOnly_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }

		private PlotOptionsNetworkgraphAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }

		public PlotOptionsNetworkgraphAccessibilityPoint Point { get; set; }

		private PlotOptionsNetworkgraphAccessibilityPoint Point_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}
			if (Description != Description_DefaultValue)
			{
				h.Add("description", Description);
			}
			if (DescriptionFormat != DescriptionFormat_DefaultValue)
			{
				h.Add("descriptionFormat", DescriptionFormat);
			}
			if (Enabled != Enabled_DefaultValue)
			{
				h.Add("enabled", Enabled);
			}
			if (ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue)
			{
				h.Add("exposeAsGroupOnly", ExposeAsGroupOnly);
			}
			// Both nested objects must be non-null; their IsDirty call fills their own cache,
			// which the next ToHashtable call returns.
			if (KeyboardNavigation.IsDirty(highcharts))
			{
				h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts));
			}
			if (Point.IsDirty(highcharts))
			{
				h.Add("point", Point.ToHashtable(highcharts));
			}


			// Entries whose key a property has already set, such as "enabled", are skipped.
			if (CustomFields.Count > 0)
			{
				foreach (var _key in CustomFields.Keys)
				{
					if (!h.ContainsKey(_key))
					{
						h.Add(_key, CustomFields[_key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Returns an empty string until ToHashtable or IsDirty has filled the cache with at least
		/// one entry.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
