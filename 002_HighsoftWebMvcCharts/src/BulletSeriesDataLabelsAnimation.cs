using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the animation of the label given when used in combination with the `draw` and `animate` functions. The `animation.defer` option sets delay before showing of the label.
	/// </summary>
	public class BulletSeriesDataLabelsAnimation : BaseObject
	{
		/// <summary>
		/// Animation options for data labels. Defer starts as null, so any number assigned to it,
		/// including 0, is emitted.
		/// </summary>
		public BulletSeriesDataLabelsAnimation()
		{
			Defer = Defer_DefaultValue = null;
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// Defines delay before showing the label. When set to `true`, it will be set to &#x27;calculated time - 500ms&#x27;.
/// </summary>
		public double? Defer { get; set; }
		private double? Defer_DefaultValue { get; set; }

		/// <summary>
		/// Cache filled once. After it has entries, later changes to Defer or CustomFields are
		/// ignored.
		/// </summary>
		Hashtable h = new Hashtable();
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return this.h;

			// Nullable comparison: null equals the baseline, and any number does not.
			if (this.Defer != this.Defer_DefaultValue) {
				this.h.Add("defer", this.Defer);
			}

			if (CustomFields.Count > 0)
			{
				// A custom "defer" key is dropped when Defer itself was emitted.
				foreach (var i in CustomFields.Keys)
				{
					if (!h.ContainsKey(i))
						h.Add(i, CustomFields[i]);
				}
			}

			return h;
		}

		/// <summary>
		/// Empty until ToHashtable has produced entries.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			if (this.ToHashtable(highcharts).Count > 0)
				return true;
			return false;
		}
	}
}
