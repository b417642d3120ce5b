/*
 * Holds data-label options as typed properties and turns the ones that differ from their defaults
 * into a Hashtable keyed by lower-camel option names. The constructor gives each property and a
 * private twin the same starting value, and ToHashtable compares the two to decide what to write.
 * Nested option objects are asked IsDirty first and only then serialized, and CustomFields is
 * merged last. The built table is kept in h, so ToJSON only returns text after ToHashtable or
 * IsDirty has filled it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class DependencywheelSeriesDataLabels: BaseObject
    {
        /// <summary>
        /// Holds the last non-empty result of ToHashtable; it is filled in place and never cleared,
        /// so once it holds an entry, property changes made afterward no longer reach ToHashtable,
        /// IsDirty or ToJSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Assigns each option and its _DefaultValue twin in one chained assignment, so a fresh
        /// instance has nothing to write; a value only appears in the output once it is set to
        /// something that compares unequal to this starting value.
        /// </summary>
        public DependencywheelSeriesDataLabels()
        {
            this.Align = this.Align_DefaultValue = DependencywheelSeriesDataLabelsAlign.Center;
            this.AllowOverlap = this.AllowOverlap_DefaultValue = (bool?)false;
            // The nested option objects start as fresh instances, not null; ToHashtable calls
            // IsDirty on Animation, Filter, Shadow and TextPath without a null check, so assigning
            // null to any of them makes ToHashtable throw NullReferenceException.
            this.Animation = this.Animation_DefaultValue = new Highsoft.Web.Mvc.Charts.Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = (bool?) null;
            this.BackgroundColor = this.BackgroundColor_DefaultValue = (string)"";
            this.BorderColor = this.BorderColor_DefaultValue = (string)"";
            this.BorderRadius = this.BorderRadius_DefaultValue = (double?)0;
            this.BorderWidth = this.BorderWidth_DefaultValue = (double?)0;
            this.ClassName = this.ClassName_DefaultValue = (string)"";
            this.Color = this.Color_DefaultValue = (string)"";
            this.Crop = this.Crop_DefaultValue = (bool?)true;
            this.Defer = this.Defer_DefaultValue = (bool?)true;
            this.Enabled = this.Enabled_DefaultValue = (bool?)false;
            this.Filter = this.Filter_DefaultValue = new Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsFilter();
            this.Format = this.Format_DefaultValue = (string)"point.value";
            this.Formatter = this.Formatter_DefaultValue = (string)"";
            this.Inside = this.Inside_DefaultValue = (bool?) null;
            this.NullFormat = this.NullFormat_DefaultValue = (string)"";
            this.NullFormatBool = this.NullFormatBool_DefaultValue = (bool?) null;
            this.NullFormatter = this.NullFormatter_DefaultValue = (string)"";
            this.Overflow = this.Overflow_DefaultValue = DependencywheelSeriesDataLabelsOverflow.Justify;
            this.Padding = this.Padding_DefaultValue = (double?) 5;
            this.Position = this.Position_DefaultValue = DependencywheelSeriesDataLabelsPosition.Center;
            this.Rotation = this.Rotation_DefaultValue = (double?)0;
            this.Shadow = this.Shadow_DefaultValue = new Highsoft.Web.Mvc.Charts.Shadow();
            this.ShadowBool = this.ShadowBool_DefaultValue = (bool?)false;
            this.Shape = this.Shape_DefaultValue = (string)"square";
            // This default instance is the comparison target for Style; see the check in
            // ToHashtable.
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.TextPath = this.TextPath_DefaultValue = new Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsTextPath();
            this.UseHTML = this.UseHTML_DefaultValue = (bool?)false;
            this.VerticalAlign = this.VerticalAlign_DefaultValue = DependencywheelSeriesDataLabelsVerticalAlign.Bottom;
            this.X = this.X_DefaultValue = (double?) 0;
            this.Y = this.Y_DefaultValue = (double?) 0;
            this.ZIndex = this.ZIndex_DefaultValue = (double?) 6;
            // CustomFields has no default twin; ToHashtable reads its Count directly, so it must
            // not be set to null.
            this.CustomFields = new Hashtable();
        }


        public DependencywheelSeriesDataLabelsAlign Align { get; set; }
        private DependencywheelSeriesDataLabelsAlign Align_DefaultValue { get; set; }
        public bool? AllowOverlap { get; set; }
        private bool? AllowOverlap_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.Animation Animation { get; set; }
        private Highsoft.Web.Mvc.Charts.Animation Animation_DefaultValue { get; set; }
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
        public Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsFilter Filter { get; set; }
        private Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsFilter Filter_DefaultValue { get; set; }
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
        public Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsOverflow Overflow { get; set; }
        private Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsOverflow Overflow_DefaultValue { get; set; }
        public double? Padding { get; set; }
        private double? Padding_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsPosition Position { get; set; }
        private Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsPosition Position_DefaultValue { get; set; }
        public double? Rotation { get; set; }
        private double? Rotation_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.Shadow Shadow { get; set; }
        private Highsoft.Web.Mvc.Charts.Shadow Shadow_DefaultValue { get; set; }
        public bool? ShadowBool { get; set; }
        private bool? ShadowBool_DefaultValue { get; set; }
        public string Shape { get; set; }
        private string Shape_DefaultValue { get; set; }
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsTextPath TextPath { get; set; }
        private Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsTextPath TextPath_DefaultValue { get; set; }
        public bool? UseHTML { get; set; }
        private bool? UseHTML_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsVerticalAlign VerticalAlign { get; set; }
        private Highsoft.Web.Mvc.Charts.DependencywheelSeriesDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
        public double? X { get; set; }
        private double? X_DefaultValue { get; set; }
        public double? Y { get; set; }
        private double? Y_DefaultValue { get; set; }
        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the option table in a fixed order of keys. Each built-in key is added at most
        /// once per pass, which Add requires, because the early return means the Add steps only run
        /// while h is empty.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the kept table as is. When the previous pass wrote nothing, h is still empty
            // and the whole comparison reruns on the next call.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Enum options are written as their member name passed through
            // highcharts.FirstCharacterToLower, and only when the member differs from the
            // constructor's default, so setting Align back to Center writes nothing.
            if (this.Align != this.Align_DefaultValue)
            {
                this.h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }

            // Nullable comparisons are lifted: null differs from false, so AllowOverlap = null
            // writes "allowOverlap": null, while AllowOverlap = false writes nothing.
            if (this.AllowOverlap != this.AllowOverlap_DefaultValue)
            {
                this.h.Add("allowOverlap", this.AllowOverlap);
            }

            // Animation and AnimationBool both write the key "animation"; if both are set,
            // AnimationBool replaces Animation.
            if (this.Animation.IsDirty(highcharts))
            {
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }

            // AnimationBool defaults to null, so either true or false is written.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                this.h["animation"] = this.AnimationBool;
            }

            // Strings compare by value: "" matches the default and is skipped, while null differs
            // from "" and is written as a null entry.
            if (this.BackgroundColor != this.BackgroundColor_DefaultValue)
            {
                this.h.Add("backgroundColor", this.BackgroundColor);
            }

            if (this.BorderColor != this.BorderColor_DefaultValue)
            {
                this.h.Add("borderColor", this.BorderColor);
            }

            // Numeric options compare by value, so BorderRadius = 0 writes nothing and
            // BorderRadius = 3 writes "borderRadius": 3.
            if (this.BorderRadius != this.BorderRadius_DefaultValue)
            {
                this.h.Add("borderRadius", this.BorderRadius);
            }

            if (this.BorderWidth != this.BorderWidth_DefaultValue)
            {
                this.h.Add("borderWidth", this.BorderWidth);
            }

            if (this.ClassName != this.ClassName_DefaultValue)
            {
                this.h.Add("className", this.ClassName);
            }

            if (this.Color != this.Color_DefaultValue)
            {
                this.h.Add("color", this.Color);
            }

            if (this.Crop != this.Crop_DefaultValue)
            {
                this.h.Add("crop", this.Crop);
            }

            if (this.Defer != this.Defer_DefaultValue)
            {
                this.h.Add("defer", this.Defer);
            }

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            // Filter contributes a key only when its own table is non-empty. IsDirty already runs
            // Filter.ToHashtable, so the second call returns the table kept inside Filter rather
            // than rebuilding it.
            if (this.Filter.IsDirty(highcharts))
            {
                this.h.Add("filter", this.Filter.ToHashtable(highcharts));
            }

            // Format starts as "point.value", so setting that same string writes nothing; any
            // other value, including "", is written.
            if (this.Format != this.Format_DefaultValue)
            {
                this.h.Add("format", this.Format);
            }

            // A formatter string is used twice: as the "formatter" entry and through
            // highcharts.AddFunction with the same key name and code.
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                this.h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }

            if (this.Inside != this.Inside_DefaultValue)
            {
                this.h.Add("inside", this.Inside);
            }

            // NullFormat and NullFormatBool share the key "nullFormat"; NullFormatBool wins.
            if (this.NullFormat != this.NullFormat_DefaultValue)
            {
                this.h.Add("nullFormat", this.NullFormat);
            }

            if (this.NullFormatBool != this.NullFormatBool_DefaultValue)
            {
                this.h["nullFormat"] = this.NullFormatBool;
            }

            // Follows the same pattern as Formatter, passed to AddFunction under the name
            // "nullFormatter".
            if (this.NullFormatter != this.NullFormatter_DefaultValue)
            {
                this.h.Add("nullFormatter", this.NullFormatter);
                highcharts.AddFunction("nullFormatter", this.NullFormatter);
            }

            if (this.Overflow != this.Overflow_DefaultValue)
            {
                this.h.Add("overflow", highcharts.FirstCharacterToLower(this.Overflow.ToString()));
            }

            // Padding starts at 5, so 5 is skipped and 5.5 is written as "padding": 5.5; ZIndex
            // behaves the same way around its default of 6.
            if (this.Padding != this.Padding_DefaultValue)
            {
                this.h.Add("padding", this.Padding);
            }

            if (this.Position != this.Position_DefaultValue)
            {
                this.h.Add("position", highcharts.FirstCharacterToLower(this.Position.ToString()));
            }

            if (this.Rotation != this.Rotation_DefaultValue)
            {
                this.h.Add("rotation", this.Rotation);
            }

            // Shadow and ShadowBool share the key "shadow"; ShadowBool wins. ShadowBool
            // defaults to false, so only true or null is written.
            if (this.Shadow.IsDirty(highcharts))
            {
                this.h.Add("shadow", this.Shadow.ToHashtable(highcharts));
            }

            if (this.ShadowBool != this.ShadowBool_DefaultValue)
            {
                this.h["shadow"] = this.ShadowBool;
            }

            if (this.Shape != this.Shape_DefaultValue)
            {
                this.h.Add("shape", this.Shape);
            }

            // Hashtable != compares references. The default instance is written once entries are
            // added to it, and any other assigned Hashtable is written, even an empty one.
            if (this.Style  != this.Style_DefaultValue || this.Style.Count > 0)
            {
                this.h.Add("style", this.Style);
            }

            // TextPath is only written when its Attributes or Enabled differ from their own
            // defaults or it has custom fields.
            if (this.TextPath.IsDirty(highcharts))
            {
                this.h.Add("textPath", this.TextPath.ToHashtable(highcharts));
            }

            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                this.h.Add("useHTML", this.UseHTML);
            }

            if (this.VerticalAlign != this.VerticalAlign_DefaultValue)
            {
                this.h.Add("verticalAlign", highcharts.FirstCharacterToLower(this.VerticalAlign.ToString()));
            }

            if (this.X != this.X_DefaultValue)
            {
                this.h.Add("x", this.X);
            }

            if (this.Y != this.Y_DefaultValue)
            {
                this.h.Add("y", this.Y);
            }

            if (this.ZIndex != this.ZIndex_DefaultValue)
            {
                this.h.Add("zIndex", this.ZIndex);
            }
            // Custom fields are merged last and never override a built-in key written above.
            // Example: CustomFields["zIndex"] = 10 with ZIndex left at 6 writes zIndex 10, but
            // with ZIndex = 8 the property wins and 10 is dropped.
            if (this.CustomFields.Count > 0) {
                foreach (var key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        /// <summary>
        /// Serializes only what is already in h and does not call ToHashtable, so it returns ""
        /// unless ToHashtable or IsDirty ran first and wrote at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            else {
                return "";
            }
        }

        /// <summary>
        /// Reports whether any option or custom field differs from its default; because it runs
        /// ToHashtable, calling it also fills h.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
