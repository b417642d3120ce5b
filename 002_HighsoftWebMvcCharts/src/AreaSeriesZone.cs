/*
 * Describes one zone of an area series and converts it into a Hashtable of the options that differ
 * from their defaults, with the dash style written as text and custom fields added for unused
 * keys. Like its sibling option classes, it caches the built table in h, builds it through
 * IsDirty, and serializes only the cached table in ToJSON.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
	public class AreaSeriesZone: BaseObject
	{
        private Hashtable h = new Hashtable();

		public AreaSeriesZone()
		{
			// ClassName and Color default to empty strings, so assigning null to either one is
			// emitted as a null value.
			this.ClassName = this.ClassName_DefaultValue = "";
			this.Color = this.Color_DefaultValue = "";
			// Solid is the default, so it is never written, while any other enum value is emitted.
			this.DashStyle = this.DashStyle_DefaultValue = AreaSeriesZonesDashStyle.Solid;
			this.FillColor = this.FillColor_DefaultValue = null;
			this.Value = this.Value_DefaultValue = null;
			this.CustomFields = new Hashtable();
		}

		/// <summary>
		/// Set or get className
		/// </summary>
		public string ClassName { get; set; }
		private string ClassName_DefaultValue { get; set; }
		/// <summary>
		/// Set or get color
		/// </summary>
		public string Color { get; set; }
		private string Color_DefaultValue { get; set; }
		/// <summary>
		/// Set or get dashStyle
		/// </summary>
		public AreaSeriesZonesDashStyle DashStyle { get; set; }
		private AreaSeriesZonesDashStyle DashStyle_DefaultValue { get; set; }
		/// <summary>
		/// Set or get fillColor
		/// </summary>
		public object FillColor { get; set; }
		private object FillColor_DefaultValue { get; set; }
		/// <summary>
		/// Set or get value
		/// </summary>
		public double? Value { get; set; }
		private double? Value_DefaultValue { get; set; }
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
			if(this.ClassName != this.ClassName_DefaultValue) {
				h.Add("className", this.ClassName);
			}

			if(this.Color != this.Color_DefaultValue) {
				h.Add("color", this.Color);
			}

			if(this.DashStyle != this.DashStyle_DefaultValue) {
				// The enum member's name is passed through highcharts.FirstCharacterToLower before
				// it is stored, so the table holds a string rather than the enum value itself.
				h.Add("dashStyle", highcharts.FirstCharacterToLower(this.DashStyle.ToString()));
			}

			if(this.FillColor != this.FillColor_DefaultValue) {
				h.Add("fillColor", this.FillColor);
			}

			// Value defaults to null, so any number is emitted; e.g. Value = 0 adds "value": 0,
			// since zero counts as set.
			if(this.Value != this.Value_DefaultValue) {
				h.Add("value", this.Value);
			}

            if (CustomFields.Count > 0)
            {
                foreach (var entry in CustomFields.Keys)
                {
                    if (!h.ContainsKey(entry))
                        h.Add(entry, CustomFields[entry]);
                }
            }
			// The same table object is returned on every later call once it has entries, so
			// callers share h rather than receiving a copy.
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
