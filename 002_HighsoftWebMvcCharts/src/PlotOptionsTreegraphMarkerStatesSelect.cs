using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// The appearance of the point marker when selected. In order to allow a point to be selected,
    /// set the
    /// <code>series.allowPointSelect</code>
    /// option to true.
    /// </summary>
    public class PlotOptionsTreegraphMarkerStatesSelect : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Defaults are enabled true, lineColor "#000000" and lineWidth 2; fillColor and radius are
        /// null, so those two are written only once given a value.
        /// </summary>
        public PlotOptionsTreegraphMarkerStatesSelect()
        {
            System.Boolean? def = true;
            this.Enabled_DefaultValue = def;
            this.Enabled = def;
            this.FillColor = this.FillColor_DefaultValue = null;
            string defStr = "#000000";
            this.LineColor_DefaultValue = defStr;
            this.LineColor = defStr;
            System.Double? defDbl = 2;
            this.LineWidth_DefaultValue = defDbl;
            this.LineWidth = defDbl;
            defDbl = null;
            this.Radius_DefaultValue = defDbl;
            this.Radius = defDbl;
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Enable or disable visibility.
        /// Defaults to
        /// <code>true</code>
        /// </summary>
        public System.Boolean? Enabled { get; set; }
        private System.Boolean? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Fill color for the marker in selected state.
        /// Defaults to
        /// <code>undefined</code>
        /// </summary>
        public object FillColor { get; set; }
        private object FillColor_DefaultValue { get; set; }

        /// <summary>
        /// Line color for the marker in selected state.
        /// Defaults to
        /// <code>#000000</code>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// Line width for the marker in selected state.
        /// Defaults to
        /// <code>2</code>
        /// </summary>
        public System.Double? LineWidth { get; set; }
        private System.Double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The radius of the point marker. In hover state, it will use the marker.states.hover.radiusPlus
        /// option to increase the radius.
        /// Defaults to
        /// <code>undefined</code>
        /// </summary>
        public System.Double? Radius { get; set; }
        private System.Double? Radius_DefaultValue { get; set; }

        /// <summary>
        /// Support for other HighCharts API options not mapped to more explicit .NET properties
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes each option that differs from its default under its JSON key, then custom fields;
        /// an unchanged object yields an empty table and IsDirty reports false.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Immutable.
                return this.h;
            }

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add(@"enabled", this.Enabled);
            }
            // The default is null, so any non-null value is written, whatever its type.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                this.h.Add(@"fillColor", this.FillColor);
            }
            // LineColor is a string, so != compares text: assigning "#000000" again writes
            // nothing.
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                this.h.Add(@"lineColor", this.LineColor);
            }
            // Nullable comparison: setting LineWidth to null differs from 2 and writes a null
            // value.
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                this.h.Add(@"lineWidth", this.LineWidth);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                this.h.Add(@"radius", this.Radius);
            }

            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom fields cannot override a key written above; the property value stays.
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
			// Returns an empty string until a prior ToHashtable or IsDirty call has filled the
			// table.
			if (this.h.Count > 0)
			{
				return JsonConvert.SerializeObject(this.h);
            }

            return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
