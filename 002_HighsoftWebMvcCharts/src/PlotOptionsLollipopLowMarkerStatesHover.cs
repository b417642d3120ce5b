using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsLollipopLowMarkerStatesHover : BaseObject
	{
		/// <summary>
		/// Caches the built table. Once it is non-empty, later changes to the properties are not
		/// reflected.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopLowMarkerStatesHover.
		/// </summary>
		public PlotOptionsLollipopLowMarkerStatesHover()
		{
			// Animation and AnimationBool both map to the script's "animation" option. One holds
			// an object form, the other a boolean.
			Animation = Animation_DefaultValue = new Animation();
			AnimationBool = AnimationBool_DefaultValue = null;
			// Enabled defaults to true, so only an explicit false or null is emitted.
			Enabled = Enabled_DefaultValue = true;
			FillColor = FillColor_DefaultValue = null;
			// An empty LineColor is the default. Null is not equal to it, so null is emitted.
			LineColor = LineColor_DefaultValue = "";
			LineWidth = LineWidth_DefaultValue = null;
			LineWidthPlus = LineWidthPlus_DefaultValue = 1;
			Radius = Radius_DefaultValue = null;
			RadiusPlus = RadiusPlus_DefaultValue = 2;
			CustomFields = new Hashtable();
		}
		/// <summary>
		/// The animation adds some latency in order to reduce the effect of a small change in mouse
		/// movement.
		/// </summary>
		public Animation Animation { get; set; }
		private Animation Animation_DefaultValue { get; set; }

		public bool? AnimationBool { get; set; }
		private bool? AnimationBool_DefaultValue { get; set; }

		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the low hover properties can be styled with the `.highcharts-lollipop-low:hover` rules.
		/// </remarks>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the low hover properties can be styled with the `.highcharts-lollipop-low:hover` rules.
		/// </remarks>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the low hover properties can be styled with the `.highcharts-lollipop-low:hover` rules.
		/// </remarks>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }

		/// <summary>
		/// The additional line width for the low hover point.
		/// </summary>
		public double? LineWidthPlus { get; set; }
		private double? LineWidthPlus_DefaultValue { get; set; }

		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }

		/// <summary>
		/// The additional low marker radius for the low hover point.
		/// </summary>
		public double? RadiusPlus { get; set; }
		private double? RadiusPlus_DefaultValue { get; set; }

		public Hashtable CustomFields { get; set; }

		/// <summary>
		/// Returns true if the C# object has been modified from the default value on the JavaScript side,
		/// inferring that the object needs to be re-rendered.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			// This fills the cache used by ToJSON and by the parent states object.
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
			// This returns "" unless the table was already built with at least one entry.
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
			// An all-default hover state is never cached and is re-evaluated on each call.
			if (h.Count > 0) {
				return h;
			}

			if (this.Animation.IsDirty(highcharts)) {
				h.Add("animation", this.Animation.ToHashtable(highcharts));
			}
			// This uses the same "animation" key as the Animation object above.
			if (this.AnimationBool != this.AnimationBool_DefaultValue) {
				h["animation"] = this.AnimationBool;
			}
			if (this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}
			// FillColor is compared by reference against a null default.
			if (this.FillColor != this.FillColor_DefaultValue) {
				h.Add("fillColor", this.FillColor);
			}
			if (this.LineColor != this.LineColor_DefaultValue) {
				h.Add("lineColor", this.LineColor);
			}
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}
			// LineWidthPlus defaults to 1 and RadiusPlus to 2. Only other values are written.
			if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue) {
				h.Add("lineWidthPlus", this.LineWidthPlus);
			}
			if (this.Radius != this.Radius_DefaultValue) {
				h.Add("radius", this.Radius);
			}
			if (this.RadiusPlus != this.RadiusPlus_DefaultValue) {
				h.Add("radiusPlus", this.RadiusPlus);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys never override property keys already in the table.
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
