using System.Collections;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Holds the animation delay for data labels in milliseconds, plus custom fields.
	/// </summary>
	public class PlotOptionsSplineDataLabelsAnimation : BaseObject 
	{
		/// The animation delay time in milliseconds.
		public double? Defer { get; set; }
		/// Default value in JavaScript.
		private double? Defer_DefaultValue { get; set; }
 
		/* HashTable containing additional custom fields. */
		public Hashtable CustomFields { get; set; }
 
		public PlotOptionsSplineDataLabelsAnimation() : base()
		{
			// Null default means any value, including 0, is emitted.
			double? doubleDefaultValue = null;
			Defer_DefaultValue = doubleDefaultValue;
			Defer = doubleDefaultValue;
 
			CustomFields = new Hashtable();
		}
 
		/// <summary>
		/// Cached after the first non-empty build; later changes are not seen.
		/// </summary>
		private Hashtable h = new Hashtable();
 
		/* Builds and returns hashtable. */
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			/* Return the already built hashtable. */
			if (h.Count > 0) { return h; }
 
			/* double */
			if (Defer != Defer_DefaultValue)
			{
				h.Add("defer", Defer);
			}
 
			if (CustomFields.Count > 0)
			{
				foreach (var key in CustomFields.Keys)
				{
					// Custom fields never override the built-in "defer" key.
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
			// Builds and caches the table as a side effect.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
