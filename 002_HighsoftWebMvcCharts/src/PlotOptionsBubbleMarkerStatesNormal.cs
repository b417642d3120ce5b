/*
 * Builds the option table for a marker's normal state. Its only setting is animation, given either
 * as a nested Animation object or as a plain flag, followed by custom fields.
 */
#pragma warning disable 109
using Newtonsoft.Json;
using System.Web;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// The normal state of a single point marker. Currently only used for setting animation when returning to normal state from hover.
	/// </summary>
	public class PlotOptionsBubbleMarkerStatesNormal : BaseObject
	{
		private Hashtable h = new Hashtable();
		public PlotOptionsBubbleMarkerStatesNormal()
		{
			this.Animation = this.Animation_DefaultValue = new Animation();
			this.AnimationBool = this.AnimationBool_DefaultValue = true;

			this.CustomFields = new Hashtable();
		}
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }
		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }
		public Hashtable CustomFields { get; set; }
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0) return h;

			if (this.Animation.IsDirty(highcharts))
			{
				h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			// This check runs after the object check and uses the indexer, so any flag other than
			// true replaces an Animation table under the same key. For example, AnimationBool =
			// false with a changed Animation still yields {"animation": false}.
			if (this.AnimationBool != this.AnimationBool_DefaultValue)
				h["animation"] = this.AnimationBool;
			// Import from CustumFileds
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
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
			return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
