using System.Collections;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Records a series' accessibility options and emits only those that differ from their
	/// defaults, plus custom fields, under their JavaScript key names.
	/// </summary>
	public class PlotOptionsSplineAccessibility : BaseObject 
	{
		/// Description for the series.
		public string Description { get; set; }
		/// Default value in JavaScript.
		private string Description_DefaultValue { get; set; }
 
		/// Format to use for describing the series to screen readers.
		public string DescriptionFormat { get; set; }
		/// Default value in JavaScript.
		private string DescriptionFormat_DefaultValue { get; set; }
 
		/// Enable or disable accessibility functionality for the series.
		public bool? Enabled { get; set; }
		/// Default value in JavaScript.
		private bool? Enabled_DefaultValue { get; set; }
 
		/// Expose only the series element to screen readers.
		public bool? ExposeAsGroupOnly { get; set; }
		/// Default value in JavaScript.
		private bool? ExposeAsGroupOnly_DefaultValue { get; set; }
 
		public PlotOptionsSplineAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }
 
		public PlotOptionsSplineAccessibilityPoint Point { get; set; }
		/// Default value in JavaScript.
		private PlotOptionsSplineAccessibilityPoint Point_DefaultValue { get; set; }
 
		/* HashTable containing additional custom fields. */
		public Hashtable CustomFields { get; set; }
 
		public PlotOptionsSplineAccessibility() : base()
		{
			Description = "";
			Description_DefaultValue = "";
 
			DescriptionFormat = "";
			DescriptionFormat_DefaultValue = "";
 
			Enabled = null;
			Enabled_DefaultValue = null;
 
			ExposeAsGroupOnly = null;
			ExposeAsGroupOnly_DefaultValue = null;
 
			KeyboardNavigation = new PlotOptionsSplineAccessibilityKeyboardNavigation();
			KeyboardNavigation_DefaultValue = new PlotOptionsSplineAccessibilityKeyboardNavigation();
 
			Point = new PlotOptionsSplineAccessibilityPoint();
			Point_DefaultValue = new PlotOptionsSplineAccessibilityPoint();
 
			CustomFields = new Hashtable();
		}
 
		/// <summary>
		/// Build cache: once it holds any entry, later property changes are not reflected in
		/// ToHashtable or ToJSON.
		/// </summary>
		private Hashtable h = new Hashtable();
 
		/* Builds and returns hashtable. */
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			/* Return the already built hashtable. */
			if (h.Count > 0) { return h; }
 
			/* string */
			if (Description != Description_DefaultValue)
			{
				// String fields compare by value, so setting an empty string is treated as
				// unchanged and never emitted.
				h.Add("description", Description);
			}
			/* string */
			if (DescriptionFormat != DescriptionFormat_DefaultValue)
			{
				h.Add("descriptionFormat", DescriptionFormat);
			}
			/* bool */
			if (Enabled != Enabled_DefaultValue)
			{
				// Both sides default to null, so setting true or false is emitted while setting
				// null again is not.
				h.Add("enabled", Enabled);
			}
			/* bool */
			if (ExposeAsGroupOnly != ExposeAsGroupOnly_DefaultValue)
			{
				h.Add("exposeAsGroupOnly", ExposeAsGroupOnly);
			}
			// Child objects are emitted only when they hold at least one entry; an untouched child
			// adds no key.
			if (KeyboardNavigation.IsDirty(highcharts))
			{
				h.Add("keyboardNavigation", KeyboardNavigation.ToHashtable(highcharts));
			}
			if (Point.IsDirty(highcharts))
			{
				h.Add("point", Point.ToHashtable(highcharts));
			}
 
			if (CustomFields.Count > 0)
			{
				// Custom fields never replace a built-in key: a custom key equal to one already
				// added is skipped.
				foreach (var key in CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
 
			return h;
		}
 
		/// <summary>
		/// Returns an empty string until ToHashtable (or IsDirty) has been called and produced at
		/// least one entry.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			/* Serialize only an already built hashtable. */
			if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
			return "";
		}
 
		/* Will return true if this object, or any child object, has changed from its default value. */
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Building the table is a side effect here, so calling IsDirty also fills the cache
			// used by ToJSON.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
