/*
 * Converts the marker settings for a selected area-series point into a Hashtable for
 * serialization. Each of the eight properties is emitted only when it differs from the value
 * assigned in the constructor, and custom fields fill in any keys that remain unused. ToHashtable
 * or IsDirty builds the table once into h, and later calls reuse it. ToJSON only serializes that
 * cached table and returns an empty string when nothing has been built or no setting differs.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class AreaSeriesStatesSelectMarker: BaseObject
	{
        /// <summary>
        /// Shared by ToHashtable, IsDirty and ToJSON; ToJSON reads it directly and never rebuilds
        /// it.
        /// </summary>
        private Hashtable h = new Hashtable();

		public AreaSeriesStatesSelectMarker()
		{
			this.Enabled = this.Enabled_DefaultValue = null;
			this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
			this.FillColor = this.FillColor_DefaultValue = null;
			this.Height = this.Height_DefaultValue = null;
			this.LineColor = this.LineColor_DefaultValue = "#ffffff";
			this.LineWidth = this.LineWidth_DefaultValue = 0;
			this.Radius = this.Radius_DefaultValue = 4;
			this.Width = this.Width_DefaultValue = null;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set or get enabled
		/// </summary>
		public bool? Enabled { get; set; }
		private bool? Enabled_DefaultValue { get; set; }
		/// <summary>
		/// Set or get enabledThreshold
		/// </summary>
		public double? EnabledThreshold { get; set; }
		private double? EnabledThreshold_DefaultValue { get; set; }
		/// <summary>
		/// Set or get fillColor
		/// </summary>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		/// <summary>
		/// Set or get height
		/// </summary>
		public double? Height { get; set; }
		private double? Height_DefaultValue { get; set; }
		/// <summary>
		/// Set or get lineColor
		/// </summary>
		public string LineColor { get; set; }
		private string LineColor_DefaultValue { get; set; }
		/// <summary>
		/// Set or get lineWidth
		/// </summary>
		public double? LineWidth { get; set; }
		private double? LineWidth_DefaultValue { get; set; }
		/// <summary>
		/// Set or get radius
		/// </summary>
		public double? Radius { get; set; }
		private double? Radius_DefaultValue { get; set; }
		/// <summary>
		/// Set or get width
		/// </summary>
		public double? Width { get; set; }
		private double? Width_DefaultValue { get; set; }
        /// <summary>
        /// A table of custom fields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
			// Enabled defaults to null, so either true or false is emitted.
			if(this.Enabled != this.Enabled_DefaultValue) {
				h.Add("enabled", this.Enabled);
			}

			if(this.EnabledThreshold != this.EnabledThreshold_DefaultValue) {
				h.Add("enabledThreshold", this.EnabledThreshold);
			}

			// FillColor is an object, so the check is reference inequality with null, and any
			// assigned value, including a string, is emitted.
			if(this.FillColor != this.FillColor_DefaultValue) {
				h.Add("fillColor", this.FillColor);
			}

			if(this.Height != this.Height_DefaultValue) {
				h.Add("height", this.Height);
			}

			// LineColor compares as a string by content and case: assigning "#ffffff" again emits
			// nothing, but "#FFFFFF" is emitted.
			if(this.LineColor != this.LineColor_DefaultValue) {
				h.Add("lineColor", this.LineColor);
			}

			if(this.LineWidth != this.LineWidth_DefaultValue) {
				h.Add("lineWidth", this.LineWidth);
			}

			// Radius defaults to 4; e.g. Radius = 6 adds "radius": 6, and Radius = null also adds
			// the key with a null value.
			if(this.Radius != this.Radius_DefaultValue) {
				h.Add("radius", this.Radius);
			}

			if(this.Width != this.Width_DefaultValue) {
				h.Add("width", this.Width);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var entry in CustomFields.Keys)
                {
                    // Keys already set from properties are kept; a custom field named "radius" is
                    // ignored when Radius was emitted above.
                    if (!h.ContainsKey(entry))
                        h.Add(entry, CustomFields[entry]);
                }
            }
			return h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            var hash = ToHashtable(highcharts);
            return hash.Count > 0;
        }
    }
}
