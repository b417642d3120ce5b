using System.Collections;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Filter deciding which points get data labels, from an operator, a point property and a
	/// value; only changed parts are written.
	/// </summary>
	public class PlotOptionsSplineDataLabelsFilter : BaseObject 
	{
		/// The operator to compare by.
		public string Operator { get; set; }
		/// Default value in JavaScript.
		private string Operator_DefaultValue { get; set; }
 
		/// Points potentially have a numerous amount of properties, see `Point` class for
		/// details. Drilldown points have the additional `drilldown` property.
		public string Property { get; set; }
		/// Default value in JavaScript.
		private string Property_DefaultValue { get; set; }
 
		/// The value to compare against.
		public double? Value { get; set; }
		/// Default value in JavaScript.
		private double? Value_DefaultValue { get; set; }
 
		/* HashTable containing additional custom fields. */
		public Hashtable CustomFields { get; set; }
 
		public PlotOptionsSplineDataLabelsFilter() : base()
		{
			string defaultValue;
 
			// Operator and Property start as empty strings, so setting either to empty emits
			// nothing.
			Operator_DefaultValue = defaultValue = "";
			Operator = defaultValue;
 
			Property_DefaultValue = defaultValue = "";
			Property = defaultValue;
 
			// Value defaults to null, so any number, including 0, is written.
			double? doubleDefaultValue = null;
			Value_DefaultValue = doubleDefaultValue;
			Value = doubleDefaultValue;
 
			CustomFields = new Hashtable();
		}
 
		/// <summary>
		/// Cache; once it has entries later edits to the filter are ignored.
		/// </summary>
		private Hashtable h = new Hashtable();
 
		/* Builds and returns hashtable. */
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			/* Return the already built hashtable. */
			if (h.Count > 0) { return h; }
 
			/* string */
			if (Operator != Operator_DefaultValue)
			{
				h.Add("operator", Operator);
			}
			/* string */
			if (Property != Property_DefaultValue)
			{
				h.Add("property", Property);
			}
			/* double */
			if (Value != Value_DefaultValue)
			{
				h.Add("value", Value);
			}
 
			if (CustomFields.Count > 0)
			{
				foreach (var key in CustomFields.Keys)
				{
					// Custom keys named operator, property or value are skipped if already set.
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
