using System;
using System.Collections;
using Newtonsoft.Json;
			
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Holds the deferral setting of the data-label animation; only a non-null Defer or custom
	/// fields produce output.
	/// </summary>
	public class PictorialSeriesDataLabelsAnimation : BaseObject {

		/// <summary>
		/// Cached after the first non-empty conversion; later property changes are ignored.
		/// </summary>
		private Hashtable h = new Hashtable();

		/**
		 * <summary>Constructor.</summary>
		 */
		public PictorialSeriesDataLabelsAnimation()
		{
			// A null default means any number assigned, including 0, counts as a change.
			this.Defer = this.Defer_DefaultValue = null;
			this.CustomFields = new Hashtable();
		}
		public Nullable<double> Defer { get; set; }
		private Nullable<double> Defer_DefaultValue { get; set; }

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
			if (this.Defer != this.Defer_DefaultValue) {
				h.Add("defer", this.Defer);
			}
			// Custom keys never replace "defer" when it has been set.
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
			// Returns "" until ToHashtable has cached at least one entry.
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
