using System.Collections;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Holds only the keyboard navigation switch for the series, plus any custom fields.
	/// </summary>
	public class PlotOptionsSplineAccessibilityKeyboardNavigation : BaseObject 
	{
		/// Enable or disable keyboard navigation for the series.
		public bool? Enabled { get; set; }
		/// Default value in JavaScript.
		private bool? Enabled_DefaultValue { get; set; }
 
		/* HashTable containing additional custom fields. */
		public Hashtable CustomFields { get; set; }
 
		public PlotOptionsSplineAccessibilityKeyboardNavigation() : base()
		{
			Enabled = null;
			Enabled_DefaultValue = null;
 
			CustomFields = new Hashtable();
		}
 
		/// <summary>
		/// Cached once non-empty; a change to Enabled after the first build is not picked up.
		/// </summary>
		private Hashtable h = new Hashtable();
 
		/* Builds and returns hashtable. */
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			/* Return the already built hashtable. */
			if (h.Count > 0) { return h; }
 
			/* bool */
			if (Enabled != Enabled_DefaultValue)
			{
				// Default is null, so any explicit true or false is written out.
				h.Add("enabled", Enabled);
			}
 
			if (CustomFields.Count > 0)
			{
				foreach (var key in CustomFields.Keys)
				{
					// Existing keys win over custom fields with the same name.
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
			// Calling this builds and caches the table as a side effect.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
