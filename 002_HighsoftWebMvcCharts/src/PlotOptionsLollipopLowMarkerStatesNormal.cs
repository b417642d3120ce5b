using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <remarks>
	/// Only relevant when marker states are returned from the point.marker configuration object.
	/// </remarks>
	public class PlotOptionsLollipopLowMarkerStatesNormal : BaseObject
	{
		/// <summary>
		/// Caches the built table. It is reused once it is non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopLowMarkerStatesNormal.
		/// </summary>
		public PlotOptionsLollipopLowMarkerStatesNormal()
		{
			// Animation and AnimationBool both map to the "animation" option. The boolean form
			// defaults to true here.
			Animation = Animation_DefaultValue = new Animation();
			AnimationBool = AnimationBool_DefaultValue = true;
			CustomFields = new Hashtable();
		}
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }

		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns true if the C# object has been modified from the default value on the JavaScript side,
		/// inferring that the object needs to be re-rendered.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This fills the cache that ToJSON and the parent states object read.
			return this.ToHashtable(highcharts).Count > 0;
		}

		/// <summary>
		/// Turns the object C# into a JSON string that matches the values configured in C#.
		///
		/// Only variables that are modified or are not set to the correct default by the Constructors are added to the
		/// conversion set.
		/// </summary>
		/// <returns>The resulting JSON string</returns>
		internal override string ToJSON(Highcharts highcharts)
		{
			// This returns "" unless the table was built earlier with entries.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		/// <summary>
		/// Turns the object C# into a hashtable that matches the values configured in this class
		/// </summary>
		/// <returns>The resulting hashtable</returns>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			// An empty result is not cached, so a default normal state is recomputed each call.
			if (h.Count > 0) {
				return h;
			}

			if (this.Animation.IsDirty(highcharts)) {
				h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			// Only false or null is emitted here, under the same "animation" key as the Animation
			// object.
			if (this.AnimationBool != this.AnimationBool_DefaultValue) {
				h["animation"] = this.AnimationBool;
			}

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys fill in only keys that are absent.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
		}
	}
}
