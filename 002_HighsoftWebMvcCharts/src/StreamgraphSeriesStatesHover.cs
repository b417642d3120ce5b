using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the hovered series. These settings override the normal
    /// state options when a series is moused over or touched.
    /// </summary>
    public class StreamgraphSeriesStatesHover : BaseObject
    {
        /// <summary>
        /// Defaults are null for AnimationBool and LineWidth, true for Enabled, and 1 for
        /// LineWidthPlus. Child objects start fresh so that IsDirty can be called on them. With
        /// these defaults the object produces no output.
        /// </summary>
        public StreamgraphSeriesStatesHover()
        {
            // Animation and AnimationBool are two forms of the same "animation" key: an object
            // form and a boolean form.
            Animation = Animation_DefaultValue = new Animation();
            System.Nullable<bool> aanimationBool;
            aanimationBool = null;
            AnimationBool_DefaultValue = aanimationBool;
            AnimationBool = aanimationBool;
            var aEnabled = true;
            Enabled_DefaultValue = aEnabled;
            Enabled = aEnabled;
            Halo = Halo_DefaultValue = new StreamgraphSeriesStatesHoverHalo();
            System.Nullable<double> alineWidth;
            alineWidth = null;
            LineWidth_DefaultValue = alineWidth;
            LineWidth = alineWidth;
            var alineWidthPlus = 1d;
            LineWidthPlus_DefaultValue = alineWidthPlus;
            LineWidthPlus = alineWidthPlus;
            Marker = Marker_DefaultValue = new StreamgraphSeriesStatesHoverMarker();
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// The animation configuration for the hovered series.
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// The animation configuration for the hovered series.
        /// </summary>
        public System.Nullable<bool> AnimationBool { get; set; }
        private System.Nullable<bool> AnimationBool_DefaultValue { get; set; }
        /// <summary>
        /// This option defines whether to highlight a series when the mouse
        /// hovers over the series. Defaults to true in line-type series, but to
        /// false in column, pie and scatter charts.
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        public StreamgraphSeriesStatesHoverHalo Halo { get; set; }
        private StreamgraphSeriesStatesHoverHalo Halo_DefaultValue { get; set; }
        /// <summary>
        /// Pixel width of the line representing the series when it's hovered.
        /// </summary>
        public System.Nullable<double> LineWidth { get; set; }
        private System.Nullable<double> LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The additional line width for a hovered series.
        /// </summary>
        public System.Nullable<double> LineWidthPlus { get; set; }
        private System.Nullable<double> LineWidthPlus_DefaultValue { get; set; }
        public StreamgraphSeriesStatesHoverMarker Marker { get; set; }
        private StreamgraphSeriesStatesHoverMarker Marker_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        /// <summary>
        /// Writes changed options and dirty child objects, then the custom fields. The table is
        /// built once and then returned unchanged.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Both the object form and the boolean form target the key "animation"; if both are
            // set, the boolean form replaces the object form.
            if (Animation.IsDirty(highcharts))
            {
                h.Add("animation", Animation.ToHashtable(highcharts));
            }
            if (AnimationBool != AnimationBool_DefaultValue)
            {
                h["animation"] = AnimationBool;
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (Halo.IsDirty(highcharts))
            {
                h.Add("halo", Halo.ToHashtable(highcharts));
            }
            // LineWidth defaults to null, so any numeric value, including 0, is written.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }
            // Only an exact value match counts as the default. For example, 1 is omitted and 2 is
            // written.
            if (LineWidthPlus != LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", LineWidthPlus);
            }
            if (Marker.IsDirty(highcharts))
            {
                h.Add("marker", Marker.ToHashtable(highcharts));
            }
            // A custom field whose key was already written by a typed option is skipped.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only what ToHashtable has already stored. Before that call, or when the table
        /// stayed empty, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Dirty means some option or child differs from its default, or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
