using System;
using System.Collections;
using Newtonsoft.Json;
			
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Presentation attributes for the text path.
	/// </summary>
	public class PictorialSeriesDataLabelsTextPath : BaseObject {

		/// <summary>
		/// Cached table; once filled, later edits to Attributes or Enabled are not reflected.
		/// </summary>
		private Hashtable h = new Hashtable();

		/**
		 * <summary>Constructor.</summary>
		 */
		public PictorialSeriesDataLabelsTextPath()
		{
			// Attributes is compared by reference to null, so any assigned object is emitted as it
			// is and serialized by Json.NET.
			this.Attributes = this.Attributes_DefaultValue = null;
			// Only true gets written for Enabled, since false matches the default; assigning null
			// also differs and is written.
			this.Enabled = this.Enabled_DefaultValue = (bool)false;
			this.CustomFields = new Hashtable();
		}

		/// <summary>In order to set the presentation attributes, we must set the attributes object, like &lt;code&gt;attributes: { startOffset: &apos;50%&apos;, dy: 16}&lt;/code&gt;.</summary>
		public object Attributes { get; set; }
		private object Attributes_DefaultValue { get; set; }
		/// <summary>Enable or disable the possibility to set other text path settings than the default enabled.</summary>
		public Nullable<bool> Enabled { get; set; }
		private Nullable<bool> Enabled_DefaultValue { get; set; }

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
			if (this.Attributes != this.Attributes_DefaultValue) {
				h.Add("attributes", this.Attributes);
			}
			if (this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}
			// Custom keys are skipped when "attributes" or "enabled" is already present.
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
			// Returns "" unless an earlier conversion stored entries.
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
