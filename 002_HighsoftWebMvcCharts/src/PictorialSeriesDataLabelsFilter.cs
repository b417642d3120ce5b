using System;
using System.Collections;
using Newtonsoft.Json;
			
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for a generator function to automatically disable labels that
	/// don't fit the available space in a pie chart.
	/// </summary>
	public class PictorialSeriesDataLabelsFilter : BaseObject {

		/// <summary>
		/// Holds the first non-empty conversion and returns it on every later call.
		/// </summary>
		private Hashtable h = new Hashtable();

		/**
		 * <summary>Constructor.</summary>
		 */
		public PictorialSeriesDataLabelsFilter()
		{
			// The three required fields are emitted independently; the object does not check that
			// all of them were given.
			this.Operator = this.Operator_DefaultValue = "";
			this.Property = this.Property_DefaultValue = "";
			// With a null default, a Value of 0 still differs and is written.
			this.Value = this.Value_DefaultValue = null;
			this.CustomFields = new Hashtable();
		}

		/// <summary>REQUIRED! ALLOWED VALUES! &gt; ,  &gt;= ,  &lt; ,  &lt;= ,  ==  and  === ,  but you can expand upon this list yourself</summary>
		public string Operator { get; set; }
		private string Operator_DefaultValue { get; set; }
		/// <summary>REQUIRED! Supports simple property path, such as  'y'  for  point.y  and  'selected'  for  point.selected .</summary>
		public string Property { get; set; }
		private string Property_DefaultValue { get; set; }
		/// <summary>REQUIRED!</summary>
		public Nullable<double> Value { get; set; }
		private Nullable<double> Value_DefaultValue { get; set; }

		/**
		 * <summary>Support for custom properties. Used by Create(Options) where there
		 * are serial custom properties for the same base object</summary>
		 */
		public Hashtable CustomFields { get; set; }

		/**
		 * <summary>Converts object to Hashtable for JSON conversion.</summary>
		 */
		internal override Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			// Assigning "" to Operator or Property counts as unset and writes nothing.
			if (this.Operator != this.Operator_DefaultValue) {
				h.Add("operator", this.Operator);
			}
			if (this.Property != this.Property_DefaultValue) {
				h.Add("property", this.Property);
			}
			if (this.Value != this.Value_DefaultValue) {
				h.Add("value", this.Value);
			}
			// Custom fields fill in extra keys but cannot override operator, property or value.
			if (CustomFields.Count > 0) {
				foreach (object key in CustomFields.Keys) {
					if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
				}
			}
			return this.h;
		}

		/**
		 * <summary>Converts object to JSON.</summary>
		 */
		internal override string ToJSON(Highcharts highcharts) {
			// Gives "" when nothing was cached, including when ToHashtable has not been called
			// yet.
			if (this.h.Count > 0) {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/**
		 * <summary>Check if this object has changes.</summary>
		 */
		internal override bool IsDirty(Highcharts highcharts) {
			return (this.ToHashtable(highcharts).Count > 0);
		}
	}
}
