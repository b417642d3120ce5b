using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;

namespace Highsoft.Web.Mvc.Charts
{
    /// <para>
    /// The appearance for markers in selected state.
    /// </para>
    public class PlotOptionsAreasplineStatesSelectMarker : BaseObject
    {
        /// <summary>
        /// Cached output table; it is returned unchanged after the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PlotOptionsAreasplineStatesSelectMarker()
        {
            // Enabled defaults to null, so both true and false are written explicitly.
            Enabled = Enabled_DefaultValue = null;
            EnabledThreshold = EnabledThreshold_DefaultValue = 2;
            FillColor = FillColor_DefaultValue = null;
            Height = Height_DefaultValue = null;
            // LineColor is compared as a string by value, so assigning a new "#ffffff" string is
            // still treated as unchanged.
            LineColor = LineColor_DefaultValue = "#ffffff";
            // LineWidth 0 and Radius 4 are omitted; for example, Radius = 6 writes "radius": 6.
            LineWidth = LineWidth_DefaultValue = 0;
            Radius = Radius_DefaultValue = 4;
            Width = Width_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        ///  <summary>
        /// Enable or disable enlarged markers. Clears default setting 
        /// on <code>marker.enabled</code>.
        /// </summary>
        /// <value>Boolean</value>
        public Boolean? Enabled
        {
            get;
            set;
        }
        private Boolean? Enabled_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// Set threshold for applying selected state styling to points 
        /// and markers.
        /// </summary>
        /// <value>Double</value>
        public Double? EnabledThreshold
        {
            get;
            set;
        }
        private Double? EnabledThreshold_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <p>The fill color of the marker.</p>
        /// </summary>
        /// <value>ColorData</value>
        public object FillColor
        {
            get;
            set;
        }
        private object FillColor_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <p>The height of the marker.</p>
        /// </summary>
        /// <value>Double</value>
        public Double? Height
        {
            get;
            set;
        }
        private Double? Height_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <p>The color of the halo/marker outline.</p>
        /// </summary>
        /// <value>String</value>
        public string LineColor
        {
            get;
            set;
        }
        private string LineColor_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <p>The width of the halo/marker outline.</p>
        /// </summary>
        /// <value>Double</value>
        public Double? LineWidth
        {
            get;
            set;
        }
        private Double? LineWidth_DefaultValue
        {
            get;
            set;
        }

        ///  <summary>
        /// Marker radius in selected state.
        /// </summary>
        /// <value>Double</value>
        public Double? Radius
        {
            get;
            set;
        }
        private Double? Radius_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <p>The width of the marker.</p>
        /// </summary>
        /// <value>Double</value>
        public Double? Width
        {
            get;
            set;
        }
        private Double? Width_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// For adding in custom properties that are not part of the API.
        /// </summary>
        /// <value>Key/value pairs for custom properties</value>
        public Hashtable CustomFields
        {
            get;
            set;
        }
        /// <summary>
        /// Each marker setting is written only when it differs from its default. FillColor is an
        /// object and is compared by reference.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }
            if (EnabledThreshold != EnabledThreshold_DefaultValue) {
                h.Add("enabledThreshold", EnabledThreshold);
            }
            if (FillColor != FillColor_DefaultValue) {
                h.Add("fillColor", FillColor);
            }
            if (Height != Height_DefaultValue) {
                h.Add("height", Height);
            }
            if (LineColor != LineColor_DefaultValue) {
                h.Add("lineColor", LineColor);
            }
            if (LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", LineWidth);
            }
            if (Radius != Radius_DefaultValue) {
                h.Add("radius", Radius);
            }
            if (Width != Width_DefaultValue) {
                h.Add("width", Width);
            }

        
            // For the rest of the custom properties we just put them directly
            // into the resulting hashtable.
            if (CustomFields.Count > 0)
            {
                // A custom key never replaces a typed marker key written above.
                foreach(object k in CustomFields.Keys) {
                    if (!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes the cached table, or returns an empty string when it holds nothing.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
