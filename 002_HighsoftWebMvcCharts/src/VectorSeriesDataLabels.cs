/*
 * Builds the data-label options for a vector series as a Hashtable that holds only the settings
 * that differ from their defaults, ready for JSON output. The constructor stores each default
 * twice, once in the public property and once in a private _DefaultValue twin, and ToHashtable
 * compares each pair so only changed values get a key. Nested option objects are included when
 * their own IsDirty reports entries. IsDirty and ToJSON both work through the cached table h, so a
 * caller runs ToHashtable or IsDirty before ToJSON, and the first non-empty result is the one that
 * is kept.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class VectorSeriesDataLabels: BaseObject
    {
        /// <summary>
        /// Cache of the built options. While it is empty, every ToHashtable call rebuilds it. Once
        /// it holds entries it is returned as it is, so properties changed after that don't reach
        /// the output.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Gives each property and its _DefaultValue twin the same value, so a fresh instance
        /// serialises to an empty table. Animation, Filter, Shadow and TextPath are new instances
        /// here, with the property and its twin pointing to the same one. Their output depends on
        /// their own IsDirty, not on this pair.
        /// </summary>
        public VectorSeriesDataLabels() 
        {
            this.Align = this.Align_DefaultValue = VectorSeriesDataLabelsAlign.Center;
            this.AllowOverlap = this.AllowOverlap_DefaultValue = false;
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            this.BackgroundColor = this.BackgroundColor_DefaultValue = "";
            this.BorderColor = this.BorderColor_DefaultValue = "";
            this.BorderRadius = this.BorderRadius_DefaultValue = 0d;
            this.BorderWidth = this.BorderWidth_DefaultValue = 0d;
            this.ClassName = this.ClassName_DefaultValue = "";
            this.Color = this.Color_DefaultValue = "";
            this.Crop = this.Crop_DefaultValue = true;
            this.Defer = this.Defer_DefaultValue = true;
            // Enabled defaults to false, so setting it to true emits "enabled": true, and setting
            // it to null also differs and emits null.
            this.Enabled = this.Enabled_DefaultValue = false;
            this.Filter = this.Filter_DefaultValue = new VectorSeriesDataLabelsFilter();
            this.Format = this.Format_DefaultValue = "point.value";
            this.Formatter = this.Formatter_DefaultValue = "";
            this.Inside = this.Inside_DefaultValue = null;
            this.NullFormat = this.NullFormat_DefaultValue = "";
            this.NullFormatBool = this.NullFormatBool_DefaultValue = null;
            this.NullFormatter = this.NullFormatter_DefaultValue = "";
            this.Overflow = this.Overflow_DefaultValue = VectorSeriesDataLabelsOverflow.Justify;
            // Padding defaults to 5: assigning 5 adds no key, while assigning 8 adds "padding": 8.
            this.Padding = this.Padding_DefaultValue = 5;
            this.Position = this.Position_DefaultValue = VectorSeriesDataLabelsPosition.Center;
            this.Rotation = this.Rotation_DefaultValue = 0d;
            this.Shadow = this.Shadow_DefaultValue = new Shadow();
            this.ShadowBool = this.ShadowBool_DefaultValue = false;
            this.Shape = this.Shape_DefaultValue = "square";
            // Adding entries to this same Hashtable, or assigning a different Hashtable, emits
            // "style".
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.TextPath = this.TextPath_DefaultValue = new VectorSeriesDataLabelsTextPath();
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.VerticalAlign = this.VerticalAlign_DefaultValue = VectorSeriesDataLabelsVerticalAlign.Bottom;
            this.X = this.X_DefaultValue = 0d;
            this.Y = this.Y_DefaultValue = 0d;
            this.ZIndex = this.ZIndex_DefaultValue = 6;
            // CustomFields must stay non-null, because ToHashtable reads its Count without a null
            // check.
            this.CustomFields = new Hashtable();
        }

        public VectorSeriesDataLabelsAlign Align { get; set; }
        private VectorSeriesDataLabelsAlign Align_DefaultValue { get; set; }

        public bool? AllowOverlap { get; set; }
        private bool? AllowOverlap_DefaultValue { get; set; }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        public bool? AnimationBool { get; set; }
        private bool? AnimationBool_DefaultValue { get; set; }

        public string BackgroundColor { get; set; }
        private string BackgroundColor_DefaultValue { get; set; }

        public string BorderColor { get; set; }
        private string BorderColor_DefaultValue { get; set; }

        public double? BorderRadius { get; set; }
        private double? BorderRadius_DefaultValue { get; set; }

        public double? BorderWidth { get; set; }
        private double? BorderWidth_DefaultValue { get; set; }

        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        public bool? Crop { get; set; }
        private bool? Crop_DefaultValue { get; set; }

        public bool? Defer { get; set; }
        private bool? Defer_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public VectorSeriesDataLabelsFilter Filter { get; set; }
        private VectorSeriesDataLabelsFilter Filter_DefaultValue { get; set; }

        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }

        public string Formatter { get; set; }
        private string Formatter_DefaultValue { get; set; }

        public bool? Inside { get; set; }
        private bool? Inside_DefaultValue { get; set; }

        public string NullFormat { get; set; }
        private string NullFormat_DefaultValue { get; set; }

        public bool? NullFormatBool { get; set; }
        private bool? NullFormatBool_DefaultValue { get; set; }

        public string NullFormatter { get; set; }
        private string NullFormatter_DefaultValue { get; set; }

        public VectorSeriesDataLabelsOverflow Overflow { get; set; }
        private VectorSeriesDataLabelsOverflow Overflow_DefaultValue { get; set; }

        public double? Padding { get; set; }
        private double? Padding_DefaultValue { get; set; }

        public VectorSeriesDataLabelsPosition Position { get; set; }
        private VectorSeriesDataLabelsPosition Position_DefaultValue { get; set; }

        public double? Rotation { get; set; }
        private double? Rotation_DefaultValue { get; set; }

        public Shadow Shadow { get; set; }
        private Shadow Shadow_DefaultValue { get; set; }

        public bool? ShadowBool { get; set; }
        private bool? ShadowBool_DefaultValue { get; set; }

        public string Shape { get; set; }
        private string Shape_DefaultValue { get; set; }

        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }

        public VectorSeriesDataLabelsTextPath TextPath { get; set; }
        private VectorSeriesDataLabelsTextPath TextPath_DefaultValue { get; set; }

        public bool? UseHTML { get; set; }
        private bool? UseHTML_DefaultValue { get; set; }

        public VectorSeriesDataLabelsVerticalAlign VerticalAlign { get; set; }
        private VectorSeriesDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }

        public double? X { get; set; }
        private double? X_DefaultValue { get; set; }

        public double? Y { get; set; }
        private double? Y_DefaultValue { get; set; }

        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }

        /// <summary>
        /// Extra entries that ToHashtable merges in after all named options.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Checks every option in a fixed order and adds a key only when the value differs from its
        /// default. Nullable comparisons are lifted: AllowOverlap defaults to false, so setting it
        /// to null still counts as different and emits "allowOverlap": null. Because h is built
        /// only while empty, each h.Add meets a new key. The keys shared by two properties are
        /// written with the indexer, so the second writer overwrites the first instead of throwing.
        /// </summary>
        internal override Hashtable ToHashtable (Highcharts highcharts) 
        {
            // Returning the cache means a parent that calls IsDirty and then ToHashtable builds
            // the table only once.
            if (h.Count > 0) return this.h;

            if (Align != Align_DefaultValue) {
                // Enum options are written as their enum name passed through FirstCharacterToLower
                // on the Highcharts instance, and the same holds for Overflow, Position and
                // VerticalAlign.
                h.Add ("align", highcharts.FirstCharacterToLower(Align.ToString ()));
            }
            if (AllowOverlap != AllowOverlap_DefaultValue) {
                h.Add ("allowOverlap", AllowOverlap);
            }
            // Animation and AnimationBool both write the "animation" key. If both are set,
            // AnimationBool replaces Animation.
            if ( this.Animation.IsDirty (highcharts) ) {
                // Only the nested object's own IsDirty decides this, so if Animation is replaced
                // with another instance, that instance is the one checked.
                h.Add ("animation", this.Animation.ToHashtable (highcharts));
            }
            // AnimationBool defaults to null, so false also counts as set: false replaces a built
            // animation table with false.
            if (AnimationBool != AnimationBool_DefaultValue) {
                h ["animation"] = AnimationBool;
            }
            if (BackgroundColor != BackgroundColor_DefaultValue) {
                h.Add ("backgroundColor", BackgroundColor);
            }
            if (BorderColor != BorderColor_DefaultValue) {
                h.Add ("borderColor", BorderColor);
            }
            if (BorderRadius != BorderRadius_DefaultValue) {
                h.Add ("borderRadius", BorderRadius);
            }
            if (BorderWidth != BorderWidth_DefaultValue) {
                h.Add ("borderWidth", BorderWidth);
            }
            if (ClassName != ClassName_DefaultValue) {
                h.Add ("className", ClassName);
            }
            if (Color != Color_DefaultValue) {
                h.Add ("color", Color);
            }
            if (Crop != Crop_DefaultValue) {
                h.Add ("crop", Crop);
            }
            if (Defer != Defer_DefaultValue) {
                h.Add ("defer", Defer);
            }
            if (Enabled != Enabled_DefaultValue) {
                h.Add ("enabled", Enabled);
            }
            // Filter must be non-null, because IsDirty is called on it without a check.
            if ( this.Filter.IsDirty (highcharts) ) {
                h.Add ("filter", this.Filter.ToHashtable (highcharts));
            }
            if (Format != Format_DefaultValue) {
                h.Add ("format", Format);
            }
            if (Formatter != Formatter_DefaultValue) {
                // The formatter is stored as a string value and also passed to
                // highcharts.AddFunction under the same key name, "formatter".
                h.Add ("formatter", Formatter);
                highcharts.AddFunction("formatter", Formatter);
            }
            if (Inside != Inside_DefaultValue) {
                h.Add ("inside", Inside);
            }
            // NullFormat and NullFormatBool share the key "nullFormat"; NullFormatBool replaces
            // NullFormat.
            if (NullFormat != NullFormat_DefaultValue) {
                h.Add ("nullFormat", NullFormat);
            }
            if (NullFormatBool != NullFormatBool_DefaultValue) {
                h ["nullFormat"] = NullFormatBool;
            }
            if (NullFormatter != NullFormatter_DefaultValue) {
                // Handled the same way as Formatter, in two steps, under the key "nullFormatter".
                h.Add ("nullFormatter", NullFormatter);
                highcharts.AddFunction("nullFormatter", NullFormatter);
            }
            if (Overflow != Overflow_DefaultValue) {
                h.Add ("overflow", highcharts.FirstCharacterToLower(Overflow.ToString ()));
            }
            if (Padding != Padding_DefaultValue) {
                h.Add ("padding", Padding);
            }
            if (Position != Position_DefaultValue) {
                h.Add ("position", highcharts.FirstCharacterToLower(Position.ToString ()));
            }
            if (Rotation != Rotation_DefaultValue) {
                h.Add ("rotation", Rotation);
            }
            // Shadow and ShadowBool share the key "shadow"; ShadowBool replaces Shadow.
            if ( this.Shadow.IsDirty (highcharts) ) {
                h.Add ("shadow", this.Shadow.ToHashtable (highcharts));
            }
            // ShadowBool defaults to false, so true replaces any "shadow" table, and null also
            // differs and writes null.
            if (ShadowBool != ShadowBool_DefaultValue) {
                h ["shadow"] = ShadowBool;
            }
            if (Shape != Shape_DefaultValue) {
                h.Add ("shape", Shape);
            }
            // The reference comparison runs first, then the Count check. If Style is set to null,
            // the first test passes and the Count check is skipped, so "style" is emitted with a
            // null value.
            if (Style != Style_DefaultValue || Style.Count > 0) {
                h.Add ("style", Style);
            }
            if ( this.TextPath.IsDirty (highcharts) ) {
                h.Add ("textPath", this.TextPath.ToHashtable (highcharts));
            }
            if (UseHTML != UseHTML_DefaultValue) {
                h.Add ("useHTML", UseHTML);
            }
            if (VerticalAlign != VerticalAlign_DefaultValue) {
                h.Add ("verticalAlign", highcharts.FirstCharacterToLower(VerticalAlign.ToString ()));
            }
            if (X != X_DefaultValue) {
                h.Add ("x", X);
            }
            if (Y != Y_DefaultValue) {
                h.Add ("y", Y);
            }
            if (ZIndex != ZIndex_DefaultValue) {
                // ZIndex defaults to 6, so only other values, or null, add "zIndex".
                h.Add ("zIndex", ZIndex);
            }
            // Custom keys are merged last and skipped when a named option has already written the
            // same key. With X = 10 and CustomFields["x"] = 3 the output holds "x": 10, while with
            // X left at 0 it holds "x": 3.
            if (this.CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serialises only what h already holds and doesn't call ToHashtable, so before any
        /// ToHashtable or IsDirty call it returns an empty string.
        /// </summary>
        internal override string ToJSON (Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject (this.h);
            }
            return "";
        }

        /// <summary>
        /// Builds the table as a side effect, which is what fills h for a later ToJSON.
        /// </summary>
        internal override bool IsDirty (Highcharts highcharts) 
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
