/*
 * Collects data-label options for column series and reduces them to a Hashtable holding only
 * entries that differ from the constructor defaults. Scalars are compared with private
 * _DefaultValue twins, and enums become strings through highcharts.FirstCharacterToLower. The
 * nested objects Animation, Filter, Shadow and TextPath are written only when their own IsDirty is
 * true, and formatter strings are also passed to highcharts.AddFunction. Three option pairs share
 * one key, and the later boolean form replaces the earlier one. The finished table is cached in h,
 * so IsDirty, ToJSON and repeat calls all see the first non-empty build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsColumnDataLabels : BaseObject
    {
        /// <summary>
        /// Shared cache: while it is empty, ToHashtable rebuilds it on each call; once it has
        /// entries it is returned as is, and later property edits are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsColumnDataLabels()
        {
            // The enum default is stored first and then copied into the public property, so the !=
            // checks below start out false.
            this.Align_DefaultValue = PlotOptionsColumnDataLabelsAlign.Center;
            this.Align = this.Align_DefaultValue;
            // AllowOverlap defaults to false, so false writes nothing, while true or null writes
            // "allowOverlap".
            this.AllowOverlap_DefaultValue = this.AllowOverlap = false;
            // Each object-valued option shares one instance with its default; only that instance's
            // own IsDirty decides whether it is written.
            this.Animation = this.Animation_DefaultValue = new Animation();
            // The boolean forms of animation and nullFormat default to null, so even assigning
            // false is a change and overrides the object or string form.
            this.AnimationBool_DefaultValue = this.AnimationBool = null;
            this.BackgroundColor_DefaultValue = this.BackgroundColor = "";
            this.BorderColor_DefaultValue = this.BorderColor = "";
            // BorderRadius and BorderWidth default to 0, so a width such as 1 writes
            // "borderWidth": 1.
            this.BorderRadius_DefaultValue = this.BorderRadius = 0;
            this.BorderWidth_DefaultValue = this.BorderWidth = 0;
            this.ClassName_DefaultValue = this.ClassName = "";
            this.Color_DefaultValue = this.Color = "";
            // Crop and Defer default to true, so only false or null is written for them.
            this.Crop_DefaultValue = this.Crop = true;
            this.Defer_DefaultValue = this.Defer = true;
            // Enabled defaults to false here, unlike the null default in the accessibility
            // classes, so only true or null is written.
            this.Enabled_DefaultValue = this.Enabled = false;
            this.Filter = this.Filter_DefaultValue = new PlotOptionsColumnDataLabelsFilter();
            // Format's default is this literal string, so an empty string counts as a change and
            // is written as "format": "".
            this.Format_DefaultValue = this.Format = "point.value";
            this.Formatter_DefaultValue = this.Formatter = "";
            this.Inside_DefaultValue = this.Inside = null;
            this.NullFormat_DefaultValue = this.NullFormat = "";
            this.NullFormatBool_DefaultValue = this.NullFormatBool = null;
            this.NullFormatter_DefaultValue = this.NullFormatter = "";
            this.Overflow_DefaultValue = PlotOptionsColumnDataLabelsOverflow.Justify;
            this.Overflow = this.Overflow_DefaultValue;
            // Padding defaults to 5 and ZIndex to 6: Padding = 4 writes "padding": 4, while
            // Padding = 5 writes nothing.
            this.Padding_DefaultValue = this.Padding = 5;
            this.Position_DefaultValue = PlotOptionsColumnDataLabelsPosition.Center;
            this.Position = this.Position_DefaultValue;
            this.Rotation_DefaultValue = this.Rotation = 0;
            this.Shadow = this.Shadow_DefaultValue = new Shadow();
            // ShadowBool defaults to false, so both true and null count as set, and either then
            // replaces any Shadow table under "shadow".
            this.ShadowBool_DefaultValue = this.ShadowBool = false;
            // Shape defaults to "square"; any other text, including "", is written.
            this.Shape_DefaultValue = this.Shape = "square";
            // Style and its default point to one Hashtable; entries added to Style are written,
            // and so is a newly assigned table.
            this.Style = this.Style_DefaultValue = new System.Collections.Hashtable();
            this.TextPath = this.TextPath_DefaultValue = new PlotOptionsColumnDataLabelsTextPath();
            // UseHTML defaults to false, so only true or null is written.
            this.UseHTML_DefaultValue = this.UseHTML = false;
            this.VerticalAlign_DefaultValue = PlotOptionsColumnDataLabelsVerticalAlign.Bottom;
            this.VerticalAlign = this.VerticalAlign_DefaultValue;
            this.X_DefaultValue = this.X = 0;
            this.Y_DefaultValue = this.Y = null;
            this.ZIndex_DefaultValue = this.ZIndex = 6;
            // CustomFields starts empty and is never compared with a default; only its entry count
            // matters.
            this.CustomFields = new System.Collections.Hashtable();
        }

        public PlotOptionsColumnDataLabelsAlign Align
        {
            get;
            set;
        }
        private PlotOptionsColumnDataLabelsAlign Align_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> AllowOverlap
        {
            get;
            set;
        }
        private System.Nullable<bool> AllowOverlap_DefaultValue
        {
            get;
            set;
        }

        public Animation Animation
        {
            get;
            set;
        }
        private Animation Animation_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> AnimationBool
        {
            get;
            set;
        }
        private System.Nullable<bool> AnimationBool_DefaultValue
        {
            get;
            set;
        }

        public string BackgroundColor
        {
            get;
            set;
        }
        private string BackgroundColor_DefaultValue
        {
            get;
            set;
        }

        public string BorderColor
        {
            get;
            set;
        }
        private string BorderColor_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> BorderRadius
        {
            get;
            set;
        }
        private System.Nullable<double> BorderRadius_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> BorderWidth
        {
            get;
            set;
        }
        private System.Nullable<double> BorderWidth_DefaultValue
        {
            get;
            set;
        }

        public string ClassName
        {
            get;
            set;
        }
        private string ClassName_DefaultValue
        {
            get;
            set;
        }

        public string Color
        {
            get;
            set;
        }
        private string Color_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> Crop
        {
            get;
            set;
        }
        private System.Nullable<bool> Crop_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> Defer
        {
            get;
            set;
        }
        private System.Nullable<bool> Defer_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> Enabled
        {
            get;
            set;
        }
        private System.Nullable<bool> Enabled_DefaultValue
        {
            get;
            set;
        }

        public PlotOptionsColumnDataLabelsFilter Filter
        {
            get;
            set;
        }
        private PlotOptionsColumnDataLabelsFilter Filter_DefaultValue
        {
            get;
            set;
        }

        public string Format
        {
            get;
            set;
        }
        private string Format_DefaultValue
        {
            get;
            set;
        }

        public string Formatter
        {
            get;
            set;
        }
        private string Formatter_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> Inside
        {
            get;
            set;
        }
        private System.Nullable<bool> Inside_DefaultValue
        {
            get;
            set;
        }

        public string NullFormat
        {
            get;
            set;
        }
        private string NullFormat_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> NullFormatBool
        {
            get;
            set;
        }
        private System.Nullable<bool> NullFormatBool_DefaultValue
        {
            get;
            set;
        }

        public string NullFormatter
        {
            get;
            set;
        }
        private string NullFormatter_DefaultValue
        {
            get;
            set;
        }

        public PlotOptionsColumnDataLabelsOverflow Overflow
        {
            get;
            set;
        }
        private PlotOptionsColumnDataLabelsOverflow Overflow_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> Padding
        {
            get;
            set;
        }
        private System.Nullable<double> Padding_DefaultValue
        {
            get;
            set;
        }

        public PlotOptionsColumnDataLabelsPosition Position
        {
            get;
            set;
        }
        private PlotOptionsColumnDataLabelsPosition Position_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> Rotation
        {
            get;
            set;
        }
        private System.Nullable<double> Rotation_DefaultValue
        {
            get;
            set;
        }

        public Shadow Shadow
        {
            get;
            set;
        }
        private Shadow Shadow_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> ShadowBool
        {
            get;
            set;
        }
        private System.Nullable<bool> ShadowBool_DefaultValue
        {
            get;
            set;
        }

        public string Shape
        {
            get;
            set;
        }
        private string Shape_DefaultValue
        {
            get;
            set;
        }

        public System.Collections.Hashtable Style
        {
            get;
            set;
        }
        private System.Collections.Hashtable Style_DefaultValue
        {
            get;
            set;
        }

        public PlotOptionsColumnDataLabelsTextPath TextPath
        {
            get;
            set;
        }
        private PlotOptionsColumnDataLabelsTextPath TextPath_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<bool> UseHTML
        {
            get;
            set;
        }
        private System.Nullable<bool> UseHTML_DefaultValue
        {
            get;
            set;
        }

        public PlotOptionsColumnDataLabelsVerticalAlign VerticalAlign
        {
            get;
            set;
        }
        private PlotOptionsColumnDataLabelsVerticalAlign VerticalAlign_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> X
        {
            get;
            set;
        }
        private System.Nullable<double> X_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> Y
        {
            get;
            set;
        }
        private System.Nullable<double> Y_DefaultValue
        {
            get;
            set;
        }

        public System.Nullable<double> ZIndex
        {
            get;
            set;
        }
        private System.Nullable<double> ZIndex_DefaultValue
        {
            get;
            set;
        }

        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return keeps repeated calls from reaching Hashtable.Add with keys already
            // present, which would throw.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Enum values are written as strings from ToString passed through
            // highcharts.FirstCharacterToLower, and only when they differ from their defaults:
            // Center for Align and Position, Justify for Overflow and Bottom for VerticalAlign.
            if (this.Align != this.Align_DefaultValue)
            {
                this.h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }
            if (this.AllowOverlap != this.AllowOverlap_DefaultValue)
            {
                this.h.Add("allowOverlap", this.AllowOverlap);
            }
            // The object and bool forms share the key "animation"; if both are set, the bool form
            // replaces the object.
            if (this.Animation.IsDirty(highcharts))
            {
                // IsDirty has already built and cached the child table, so this call returns it
                // without rebuilding.
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            // Comes after the object form, so it replaces it when both are set.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
                // The indexer is used because Add would throw when the object form has already
                // stored "animation".
                this.h["animation"] = this.AnimationBool;
            }
            if (this.BackgroundColor != this.BackgroundColor_DefaultValue)
            {
                this.h.Add("backgroundColor", this.BackgroundColor);
            }
            if (this.BorderColor != this.BorderColor_DefaultValue)
            {
                this.h.Add("borderColor", this.BorderColor);
            }
            // double? comparisons are by value, so BorderRadius = 0 matches the default and writes
            // nothing, while BorderRadius = null differs and writes a null value.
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
            // Filter's own defaults are all empty or null, so it appears here only after Operator,
            // Property, Value or a custom field is set.
            if (this.Filter.IsDirty(highcharts))
            {
                this.h.Add("filter", this.Filter.ToHashtable(highcharts));
            }
            if (this.Format != this.Format_DefaultValue)
            {
                this.h.Add("format", this.Format);
            }
            // The formatter text is written to the table and also passed to highcharts.AddFunction
            // under "formatter"; an empty string matches the default and triggers neither.
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                this.h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }
            // Inside defaults to null, so Inside = false is still written.
            if (this.Inside != this.Inside_DefaultValue)
            {
                this.h.Add("inside", this.Inside);
            }
            // NullFormat and NullFormatBool share the key "nullFormat"; NullFormatBool replaces
            // NullFormat.
            if (this.NullFormat != this.NullFormat_DefaultValue)
            {
                this.h.Add("nullFormat", this.NullFormat);
            }
            if (this.NullFormatBool != this.NullFormatBool_DefaultValue)
            {
                // Indexer assignment, as with animation, so a string NullFormat already stored is
                // overwritten instead of Add throwing.
                this.h["nullFormat"] = this.NullFormatBool;
            }
            // Same pairing of table entry and highcharts.AddFunction call as Formatter, under
            // "nullFormatter".
            if (this.NullFormatter != this.NullFormatter_DefaultValue)
            {
                this.h.Add("nullFormatter", this.NullFormatter);
                highcharts.AddFunction("nullFormatter", this.NullFormatter);
            }
            // Overflow = Justify matches its default and writes nothing; any other member goes
            // through the same lowercasing call as Align.
            if (this.Overflow != this.Overflow_DefaultValue)
            {
                this.h.Add("overflow", highcharts.FirstCharacterToLower(this.Overflow.ToString()));
            }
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
            // Shadow and ShadowBool share the key "shadow"; ShadowBool replaces Shadow.
            if (this.Shadow.IsDirty(highcharts))
            {
                this.h.Add("shadow", this.Shadow.ToHashtable(highcharts));
            }
            if (this.ShadowBool != this.ShadowBool_DefaultValue)
            {
                // Indexer assignment overwrites a Shadow table stored just above; with ShadowBool
                // = true and a dirty Shadow, the key ends up holding true.
                this.h["shadow"] = this.ShadowBool;
            }
            if (this.Shape != this.Shape_DefaultValue)
            {
                this.h.Add("shape", this.Shape);
            }
            // A different Hashtable instance, or entries in the default one, is seen as a change;
            // the table is then written as a whole.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                // The table is stored by reference, so entries added to Style after this build
                // still appear when h is serialized. A null Style passes the first test and is
                // written as null without reaching Count.
                this.h.Add("style", this.Style);
            }
            // Same IsDirty-then-ToHashtable pattern as Filter, nested under "textPath".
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
            // X defaults to 0 while Y defaults to null, so the value 0 is dropped for x but kept
            // for y.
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
            // Custom entries only take keys not already written, so a custom "shadow" is ignored
            // when Shadow or ShadowBool filled that key.
            if (this.CustomFields.Count > 0)
            {
                foreach (object o in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(o))
                    {
                        this.h.Add(o, this.CustomFields[o]);
                    }
                }
            }
            // Returns the cached table itself, so changes made to the returned table show up in
            // later ToJSON output.
            return this.h;
        }

        /// <summary>
        /// Serializes the cached table without rebuilding it; Hashtable keeps no insertion order,
        /// so key order in the JSON need not follow the order above.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Nested child tables serialize as nested JSON objects, and entries holding null
                // are written as JSON null.
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Runs a full build and caches it, so a parent calling IsDirty and then ToHashtable gets
        /// the same table both times.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
