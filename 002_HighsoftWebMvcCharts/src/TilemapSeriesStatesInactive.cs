using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Options for the inactive series when hovering over another
	///series.
	/// </summary>
	public class TilemapSeriesStatesInactive : BaseObject
	{
		/// <summary>
		/// Caches the collected options; once it has any entry, later property changes are never
		/// picked up.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Options for the inactive series when hovering over another
		///series.
		/// </summary>
		public TilemapSeriesStatesInactive()
		{
			this.Animation = this.Animation_DefaultValue = new Animation ();
			this.AnimationBool = this.AnimationBool_DefaultValue = null;
			this.Enabled = this.Enabled_DefaultValue = true;
			this.Opacity = this.Opacity_DefaultValue = null;
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// A specific animation configuration for when a series is
		///inactive.
		/// </summary>
		public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }
		private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
		/// <summary>
		/// Disable/Enable animation when a series is inactive.
		/// </summary>
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		/// <summary>
		/// Enable animation on the inactive state.
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// The opacity of the inactive state. Currently only used for pie
		///series, but this option will be expanded to other series types
		///in the future.
		/// </summary>
		public double? Opacity { get; set; }
		private double? Opacity_DefaultValue { get; set; }
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty cache is returned as is, so the result reflects the first call only.
			if (this.h.Count > 0) {
				return this.h;
			}
			// Animation starts as a fresh object, so it is written only when it reports its own
			// changes.
			if (this.Animation.IsDirty(highcharts)) {
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			// Both animation forms use the "animation" key; if the object and the bool are both
			// set, the bool replaces the object.
			if (this.AnimationBool != this.AnimationBool_DefaultValue) {
				this.h["animation"] = this.AnimationBool;
			}
			if (this.Enabled != this.Enabled_DefaultValue) {
				this.h.Add("enabled", this.Enabled);
			}
			if (this.Opacity != this.Opacity_DefaultValue) {
				this.h.Add("opacity", this.Opacity);
			}
			// Custom fields never replace a key already collected above; they only add new ones.
			if (this.CustomFields.Count > 0) {
				foreach (var key in CustomFields.Keys)
				{
					if (!this.h.ContainsKey(key))
					{
						this.h.Add(key, this.CustomFields[key]);
					}
				}
			}
			return this.h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}
			// Empty string, not "{}", when nothing differs from the defaults or ToHashtable has
			// not run yet.
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Calling this fills the cache as a side effect.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
