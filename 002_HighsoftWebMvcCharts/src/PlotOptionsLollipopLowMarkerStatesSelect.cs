using System.Linq;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class PlotOptionsLollipopLowMarkerStatesSelect : BaseObject
	{
		/// <summary>
		/// Caches the built table. It is reused once it is non-empty.
		/// </summary>
		private Hashtable h = new Hashtable();
		/// <summary>
		/// Constructor for Highsoft.Web.Mvc.Charts.PlotOptionsLollipopLowMarkerStatesSelect.
		/// </summary>
		public PlotOptionsLollipopLowMarkerStatesSelect()
		{
			// Enabled defaults to true, LineColor to "#000000" and LineWidth to 2. Matching values
			// are omitted.
			Enabled = Enabled_DefaultValue = true;
			FillColor = FillColor_DefaultValue = null;
			LineColor = LineColor_DefaultValue = "#000000";
			LineWidth = LineWidth_DefaultValue = 2;
			Radius = Radius_DefaultValue = null;
			CustomFields = new Hashtable();
		}
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the low select state can be styled with the `.highcharts-lollipop-low:selected` rule.
		/// </remarks>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the low select state outline can be styled with the `.highcharts-lollipop-low:selected` rule.
		/// </remarks>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the low select state outline can be styled with the `.highcharts-lollipop-low:selected` rule.
		/// </remarks>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }

		/// <remarks>
		/// In styled mode, the low select point marker can be styled with the `.highcharts-lollipop-low:selected` rule.
		/// </remarks>
		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }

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
			// This returns "" until ToHashtable or IsDirty has produced entries.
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
			// The cached table is reused, so edits made after the first non-empty build are
			// ignored.
			if (h.Count > 0) {
				return h;
			}

			if (this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}
			// FillColor is an object compared by reference against null, so any assigned color is
			// written.
			if (this.FillColor != this.FillColor_DefaultValue) {
				h.Add("fillColor", this.FillColor);
			}
			if (this.LineColor != this.LineColor_DefaultValue) {
				h.Add("lineColor", this.LineColor);
			}
			// For example, LineWidth 2 is omitted, while 3 or null is written.
			if (this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}
			if (this.Radius != this.Radius_DefaultValue) {
				h.Add("radius", this.Radius);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys never overwrite keys written from properties.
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
