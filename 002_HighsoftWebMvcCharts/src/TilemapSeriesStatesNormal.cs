using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>Options for each single point.</summary>
	public class TilemapSeriesStatesNormal : BaseObject
	{
		/// <summary>
		/// Cache of collected options; the first non-empty result is kept for all later calls.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>Options for each single point.</summary>
		public TilemapSeriesStatesNormal()
		{
			this.Animation = this.Animation_DefaultValue = new Animation ();
			// Default is true here, unlike Inactive and Select, so only an explicit false or null
			// is written.
			this.AnimationBool = this.AnimationBool_DefaultValue = true;
			this.CustomFields = new Hashtable ();
		}
		/// <summary>
		/// Animation options for point state changes.
		/// </summary>
		public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }
		private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
		/// <summary>
		/// Enable or disable point state animations. Animations could be
		///explicitly enabled or disabled by passing an object in the first
		///place, then the options are merged with the options for the
		///series' normal animations.
		/// </summary>
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		/// <summary>Custom fields or overwrites</summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (this.h.Count > 0) {
				return this.h;
			}
			// Animation object and bool share the "animation" key; if both are set, the bool
			// replaces the object.
			if (this.Animation.IsDirty(highcharts)) {
				this.h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			if (this.AnimationBool != this.AnimationBool_DefaultValue) {
				this.h["animation"] = this.AnimationBool;
			}
			// Existing keys win over custom fields with the same name.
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
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			// True only when some option differs from its default or a custom field exists.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
