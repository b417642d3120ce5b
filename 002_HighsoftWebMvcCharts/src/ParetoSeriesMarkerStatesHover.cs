using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>The hover state of a marker</para>
    /// </summary>
    public class ParetoSeriesMarkerStatesHover : BaseObject
    {
        /// <summary>
        /// Cache of the changed hover settings, built once and then reused.
        /// </summary>
        private Hashtable h = new Hashtable();
        public ParetoSeriesMarkerStatesHover()
        {
            // Animation and AnimationBool are two forms of the same "animation" option, an object
            // or a boolean.
            Animation = Animation_DefaultValue = new Animation();
            AnimationBool = AnimationBool_DefaultValue = null;
            Enabled = Enabled_DefaultValue = true;
            FillColor = FillColor_DefaultValue = null;
            // LineColor defaults to the empty string. Null differs from it and would be written.
            LineColor = LineColor_DefaultValue = "";
            // LineWidth and Radius default to null, so any number is written. The Plus values
            // default to 1 and 2, the amounts added on hover.
            LineWidth = LineWidth_DefaultValue = null;
            LineWidthPlus = LineWidthPlus_DefaultValue = 1;
            Radius = Radius_DefaultValue = null;
            RadiusPlus = RadiusPlus_DefaultValue = 2;
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// <para>Animation effects for the hover state</para>
        /// </summary>
        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }
        /// <summary>
        /// <para>Animation effects for the hover state</para>
        /// </summary>
        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }
        /// <summary>
        /// <para>Whether to enable markers for the hover state.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: true</para>
        /// </summary>
        public bool? Enabled { get; set; }
        /// <summary>
        /// <para>(true) *</para>
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// <para>The color of the point marker's fill. When *null*, the series' or  point's color is used.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: null</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 2.1</para>
        /// </summary>
        public object FillColor { get; set; }
        /// <summary>
        /// <para>(null) *</para>
        /// </summary>
        private object FillColor_DefaultValue { get; set; }
        /// <summary>
        /// <para>The color of the point marker's outline. When *null*, the series' or  point's color is used.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: </para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 2.1</para>
        /// </summary>
        public string LineColor { get; set; }
        /// <summary>
        /// <para>('') *</para>
        /// </summary>
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// <para>The width of the point marker's outline.</para>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// <para>The additional line width for a hovered point.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 1</para>
        /// <para></para>
        /// <para></para>
        /// <para>Since 2.1</para>
        /// </summary>
        public double? LineWidthPlus { get; set; }
        /// <summary>
        /// <para>(1) *</para>
        /// </summary>
        private double? LineWidthPlus_DefaultValue { get; set; }
        /// <summary>
        /// <para>The radius of the point marker.</para>
        /// </summary>
        public double? Radius { get; set; }
        private double? Radius_DefaultValue { get; set; }
        /// <summary>
        /// <para>The additional radius of the point marker when hovered.</para>
        /// <para></para>
        /// <para></para>
        /// <para></para>
        /// <para>Default value: 2</para>
        /// </summary>
        public double? RadiusPlus { get; set; }
        /// <summary>
        /// <para>(2) *</para>
        /// </summary>
        private double? RadiusPlus_DefaultValue { get; set; }
        /// <summary>
        /// <para>Custom serialiser</para>
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// <para>Method to recursively build a dictionary representation of this object.</para>
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table without re-checking the properties.
            if (h.Count > 0)
            {
                return h;
            }
            // A dirty Animation object is stored under "animation".
            if (this.Animation.IsDirty(highcharts))
            {
                h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // If Animation and AnimationBool both differ from their defaults, AnimationBool
            // replaces Animation under "animation".
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                h["animation"] = this.AnimationBool;
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            // This is a reference comparison with null, so any assigned fill value is written.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                h.Add("fillColor", this.FillColor);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
            {
                h.Add("lineWidthPlus", this.LineWidthPlus);
            }
            if (this.Radius != this.Radius_DefaultValue)
            {
                h.Add("radius", this.Radius);
            }
            if (this.RadiusPlus != this.RadiusPlus_DefaultValue)
            {
                h.Add("radiusPlus", this.RadiusPlus);
            }
            // Custom fields fill only keys not already taken, "animation" included.
            if (this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// <para>Method to serialise this object into a JSON string.</para>
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has built a non-empty table.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// <para>Method to determine if this object has any non-default settings.</para>
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds the table and, through Animation.IsDirty, the animation's table as well.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
