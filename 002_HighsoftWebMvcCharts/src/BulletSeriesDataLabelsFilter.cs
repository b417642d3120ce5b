using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// A declarative filter to control of which data labels to display.  The declarative filter is designed for use when callback functions are not available, like when the chart options require a pure JSON structure or for use with graphical editors. For programmatic control, use the `formatter` instead, and return `undefined` to disable a single data label.
	/// </summary>
	public class BulletSeriesDataLabelsFilter : BaseObject
	{
		/// <summary>
		/// Declarative label filter. Operator and Property default to empty strings and Value to
		/// null, and each is emitted independently, so a partial filter can be produced.
		/// </summary>
		public BulletSeriesDataLabelsFilter()
		{
			// Any non-empty operator text is emitted as given. Nothing here checks it against the
			// allowed operators.
			Operator = Operator_DefaultValue = "";
			Property = Property_DefaultValue = "";
			Value = Value_DefaultValue = null;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Comparison operator to apply for the filter. Can be `&gt;`, `&lt;`, `&gt;=`, `&lt;=`, `==` or  `===`.  The `===`operator does not do type conversion and considers `NaN` equal to `NaN` and expects an exact match of the compare value as opposed to `==`which attempts to match values of different types after type conversion.
/// </summary>
		public string Operator { get; set; }
		private string Operator_DefaultValue { get; set; }
		/// <summary>
		/// Chart option, pointer path, to apply the filter to.
/// </summary>
		public string Property { get; set; }
		private string Property_DefaultValue { get; set; }
		/// <summary>
		/// The value to compare against, for the given property.
/// </summary>
		public double? Value { get; set; }
		private double? Value_DefaultValue { get; set; }

		/// <summary>
		/// Once built, the cached table is returned and later assignments have no effect on output.
		/// </summary>
		Hashtable h = new Hashtable();
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return this.h;

			if (this.Operator != this.Operator_DefaultValue) {
				this.h.Add("operator", this.Operator);
			}

			if (this.Property != this.Property_DefaultValue) {
				this.h.Add("property", this.Property);
			}

			// Value is a double. Example: setting it to 0 emits "value": 0 because 0 differs from
			// the null baseline.
			if (this.Value != this.Value_DefaultValue) {
				this.h.Add("value", this.Value);
			}

			if (CustomFields.Count > 0)
			{
				// Custom entries cannot override "operator", "property" or "value" when those were
				// emitted.
				foreach (var i in CustomFields.Keys)
				{
					if (!h.ContainsKey(i))
						h.Add(i, CustomFields[i]);
				}
			}

			return h;
		}

		/// <summary>
		/// Serializes the cache, which is empty until ToHashtable has run with something to emit.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			return "";
		}

		/// <summary>
		/// Builds and caches the table; at least one emitted entry counts as dirty.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			if (this.ToHashtable(highcharts).Count > 0)
				return true;
			return false;
		}
	}
}
