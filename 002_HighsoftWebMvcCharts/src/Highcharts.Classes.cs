/*
 * Builds the option tables for a pie series' accessibility settings and data labels, sending out
 * only what a caller has changed. Each class stores a default for every property in its
 * constructor. ToHashtable compares each property with its default and adds a camel-case key only
 * when they differ. Nested option objects are added only when their own IsDirty reports content,
 * so the output is a tree of Hashtables, and CustomFields entries fill any key not already taken.
 * The built table is cached in the private field h, and ToJSON serializes only that cache, so
 * ToHashtable or IsDirty must run first, and property changes made after the table is non-empty
 * are not picked up.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #region >> Inner class PlotOptionsPieAccessibility

    /// <summary>
    /// Holds the accessibility options of a pie series. Two of them, KeyboardNavigation and Point,
    /// are option objects of their own, and their tables are nested under the keys
    /// keyboardNavigation and point.
    /// </summary>
    public class PlotOptionsPieAccessibility : BaseObject
    {
        /// <summary>
        /// Cache of the built table. While nothing differs from its default it stays empty, so an
        /// unchanged object rebuilds on every call. Once any entry is added, later calls return it
        /// as it is, and it is never cleared.
        /// </summary>
        private Hashtable h = new Hashtable();


        #region >> Constructor

        /// <summary>
        /// Each property and its private default are set from the same expression, so a fresh
        /// object equals its defaults everywhere and produces an empty table. Setting Description
        /// to null still counts as a change, because null differs from the empty string. Setting
        /// Enabled to null does not, because two null Nullable values compare equal.
        /// </summary>
        public PlotOptionsPieAccessibility()
        {
            this.Description = this.Description_DefaultValue = "";            
            this.DescriptionFormat = this.DescriptionFormat_DefaultValue = "";            
            this.Enabled = this.Enabled_DefaultValue = default(System.Nullable<System.Boolean>);            
            this.ExposeAsGroupOnly = this.ExposeAsGroupOnly_DefaultValue = default(System.Nullable<System.Boolean>);
            // ToHashtable calls IsDirty on these nested objects directly, so replacing either one
            // with null makes serialization throw NullReferenceException.
            this.KeyboardNavigation = this.KeyboardNavigation_DefaultValue = new PlotOptionsPieAccessibilityKeyboardNavigation();
            this.Point = this.Point_DefaultValue = new PlotOptionsPieAccessibilityPoint();

            // CustomFields must stay non-null as well, because ToHashtable reads its Count
            // whenever the cache is empty.
            this.CustomFields = new Hashtable();
        }

        #endregion

        
        #region >> Properties
            
        public string Description { get; set; }                
        private string Description_DefaultValue { get; set; }
            
        public string DescriptionFormat { get; set; }                
        private string DescriptionFormat_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> Enabled { get; set; }                
        private System.Nullable<System.Boolean> Enabled_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> ExposeAsGroupOnly { get; set; }                
        private System.Nullable<System.Boolean> ExposeAsGroupOnly_DefaultValue { get; set; }
            
        public PlotOptionsPieAccessibilityKeyboardNavigation KeyboardNavigation { get; set; }                
        private PlotOptionsPieAccessibilityKeyboardNavigation KeyboardNavigation_DefaultValue { get; set; }
            
        public PlotOptionsPieAccessibilityPoint Point { get; set; }                
        private PlotOptionsPieAccessibilityPoint Point_DefaultValue { get; set; }
            
        /// <summary>
        /// Extra entries merged into the output. A key already written by a named property is
        /// skipped, so the named property wins.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        #endregion


        /// <summary>
        /// Returns the cache when it has entries. Otherwise it adds each changed property in
        /// declaration order, then the custom fields. String comparison here uses value equality,
        /// so a new string with the same text as the default emits nothing. Hashtable.Add throws on
        /// a repeated key; that cannot happen here, because the named keys are distinct and custom
        /// keys are checked first.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            
            if (this.Description != this.Description_DefaultValue)
            {
                // Example: Description = "Pie of sales" differs from the empty default and adds
                // description with that text, while Description = "" adds nothing.
                this.h.Add("description", this.Description);
            }
            
            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
            {
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            }
            
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            
            if (this.ExposeAsGroupOnly != this.ExposeAsGroupOnly_DefaultValue)
            {
                this.h.Add("exposeAsGroupOnly", this.ExposeAsGroupOnly);
            }
            
            if (this.KeyboardNavigation.IsDirty(highcharts))
            {
                // IsDirty has already filled the child's cache, so this second call just returns
                // it. The parent stores that same Hashtable instance under keyboardNavigation.
                this.h.Add("keyboardNavigation", this.KeyboardNavigation.ToHashtable(highcharts));
            }
            
            if (this.Point.IsDirty(highcharts))
            {
                this.h.Add("point", this.Point.ToHashtable(highcharts));
            }
            


            // Adding custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            
            return this.h;
        }


        /// <summary>
        /// Serializes only the cached table with Newtonsoft.Json, where nested Hashtables become
        /// nested JSON objects. If ToHashtable or IsDirty has not filled the cache, or nothing
        /// differs from the defaults, the result is the empty string rather than an empty object.
        /// Key order follows Hashtable enumeration, which is not insertion order.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Cached output
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            
            
            return "";
        }


        /// <summary>
        /// Has a side effect: building the table fills the cache, so once IsDirty returns true the
        /// object's output is fixed. An object whose only content is in CustomFields also counts as
        /// dirty.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }

    #endregion

    #region >> Inner class PlotOptionsPieAccessibilityKeyboardNavigation

    /// <summary>
    /// Holds the keyboard navigation switch of the pie accessibility options. It uses the same
    /// default comparison, custom-field merge and caching as its parent.
    /// </summary>
    public class PlotOptionsPieAccessibilityKeyboardNavigation : BaseObject
    {
        private Hashtable h = new Hashtable();


        #region >> Constructor

        public PlotOptionsPieAccessibilityKeyboardNavigation()
        {
            // With a null default, only true or false count as a change. Enabled = false adds
            // enabled: false, while Enabled = null adds nothing.
            this.Enabled = this.Enabled_DefaultValue = default(System.Nullable<System.Boolean>);

            this.CustomFields = new Hashtable();
        }

        #endregion

        
        #region >> Properties
            
        public System.Nullable<System.Boolean> Enabled { get; set; }                
        private System.Nullable<System.Boolean> Enabled_DefaultValue { get; set; }
            
        public Hashtable CustomFields { get; set; }

        #endregion


        /// <summary>
        /// Produces at most the enabled key plus the custom fields. The parent stores the returned
        /// instance itself, so this cache and the parent's nested entry are one table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            


            // Adding custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            
            return this.h;
        }


        /// <summary>
        /// Same contract as the other ToJSON methods: it returns the empty string until the cache
        /// has been filled.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Cached output
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            
            
            return "";
        }


        /// <summary>
        /// The parent's ToHashtable calls this first, which fills this cache before the parent asks
        /// for the table again.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }

    #endregion

    #region >> Inner class PlotOptionsPieAccessibilityPoint

    /// <summary>
    /// Holds the options that describe each pie point to assistive technology. Two of its
    /// properties carry function source text rather than plain values.
    /// </summary>
    public class PlotOptionsPieAccessibilityPoint : BaseObject
    {
        private Hashtable h = new Hashtable();


        #region >> Constructor

        /// <summary>
        /// Defaults differ in kind: DescribeNull starts at true, ValueDescriptionFormat starts at a
        /// non-empty template, and the rest start empty or null. So DescribeNull = false or null
        /// emits describeNull, and ValueDescriptionFormat = "" emits an empty
        /// valueDescriptionFormat. Setting either one back to its starting value emits nothing.
        /// </summary>
        public PlotOptionsPieAccessibilityPoint()
        {
            this.DateFormat = this.DateFormat_DefaultValue = "";            
            this.DateFormatter = this.DateFormatter_DefaultValue = "";            
            this.DescribeNull = this.DescribeNull_DefaultValue = true;            
            this.DescriptionFormat = this.DescriptionFormat_DefaultValue = "";            
            this.DescriptionFormatter = this.DescriptionFormatter_DefaultValue = "";            
            // ValueDecimals is compared as a Nullable double: 2 adds valueDecimals: 2, while null
            // adds nothing.
            this.ValueDecimals = this.ValueDecimals_DefaultValue = default(System.Nullable<System.Double>);            
            this.ValueDescriptionFormat = this.ValueDescriptionFormat_DefaultValue = "{xDescription}{separator}{value}.";            
            this.ValuePrefix = this.ValuePrefix_DefaultValue = "";            
            this.ValueSuffix = this.ValueSuffix_DefaultValue = "";

            this.CustomFields = new Hashtable();
        }

        #endregion

        
        #region >> Properties
            
        public string DateFormat { get; set; }                
        private string DateFormat_DefaultValue { get; set; }
            
        public string DateFormatter { get; set; }                
        private string DateFormatter_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> DescribeNull { get; set; }                
        private System.Nullable<System.Boolean> DescribeNull_DefaultValue { get; set; }
            
        public string DescriptionFormat { get; set; }                
        private string DescriptionFormat_DefaultValue { get; set; }
            
        public string DescriptionFormatter { get; set; }                
        private string DescriptionFormatter_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> ValueDecimals { get; set; }                
        private System.Nullable<System.Double> ValueDecimals_DefaultValue { get; set; }
            
        public string ValueDescriptionFormat { get; set; }                
        private string ValueDescriptionFormat_DefaultValue { get; set; }
            
        public string ValuePrefix { get; set; }                
        private string ValuePrefix_DefaultValue { get; set; }
            
        public string ValueSuffix { get; set; }                
        private string ValueSuffix_DefaultValue { get; set; }
            
        public Hashtable CustomFields { get; set; }

        #endregion


        /// <summary>
        /// Walks the nine properties in declaration order. The two formatter properties also
        /// register their text with the chart object, as noted below.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            
            if (this.DateFormat != this.DateFormat_DefaultValue)
            {
                this.h.Add("dateFormat", this.DateFormat);
            }
            
            if (this.DateFormatter != this.DateFormatter_DefaultValue)
            {
                this.h.Add("dateFormatter", this.DateFormatter);
                // Besides being stored in the table, the text is passed to highcharts.AddFunction
                // under the name dateFormatter during the same pass. This happens only when the
                // text differs from the empty default.
                highcharts.AddFunction("dateFormatter", this.DateFormatter);
            }
            
            if (this.DescribeNull != this.DescribeNull_DefaultValue)
            {
                this.h.Add("describeNull", this.DescribeNull);
            }
            
            if (this.DescriptionFormat != this.DescriptionFormat_DefaultValue)
            {
                this.h.Add("descriptionFormat", this.DescriptionFormat);
            }
            
            if (this.DescriptionFormatter != this.DescriptionFormatter_DefaultValue)
            {
                this.h.Add("descriptionFormatter", this.DescriptionFormatter);
                // Same pairing as for dateFormatter, here under the name descriptionFormatter.
                // Both pass the bare property name, without the parent keys in front of it.
                highcharts.AddFunction("descriptionFormatter", this.DescriptionFormatter);
            }
            
            if (this.ValueDecimals != this.ValueDecimals_DefaultValue)
            {
                this.h.Add("valueDecimals", this.ValueDecimals);
            }
            
            if (this.ValueDescriptionFormat != this.ValueDescriptionFormat_DefaultValue)
            {
                this.h.Add("valueDescriptionFormat", this.ValueDescriptionFormat);
            }
            
            if (this.ValuePrefix != this.ValuePrefix_DefaultValue)
            {
                this.h.Add("valuePrefix", this.ValuePrefix);
            }
            
            if (this.ValueSuffix != this.ValueSuffix_DefaultValue)
            {
                this.h.Add("valueSuffix", this.ValueSuffix);
            }
            


            // Adding custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            
            return this.h;
        }


        /// <summary>
        /// Returns the empty string until ToHashtable or IsDirty has filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Cached output
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            
            
            return "";
        }


        /// <summary>
        /// Fills the cache as a side effect, the same as the other IsDirty methods.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }

    #endregion

    #region >> Inner class PlotOptionsPieDataLabels

    /// <summary>
    /// Holds the data-label options of a pie series. Several options come in two forms that write
    /// to one key: Animation and AnimationBool, Shadow and ShadowBool, Distance and DistanceNumber,
    /// and NullFormat and NullFormatBool. When both forms are set, the second form overrides the
    /// first.
    /// </summary>
    public class PlotOptionsPieDataLabels : BaseObject
    {
        private Hashtable h = new Hashtable();


        #region >> Constructor

        /// <summary>
        /// Changes are measured against these exact values, so writing a default explicitly emits
        /// nothing. For example, ZIndex = 6 or Padding = 5 emits nothing, while ZIndex = 7 emits
        /// zIndex: 7.
        /// </summary>
        public PlotOptionsPieDataLabels()
        {
            this.Align = this.Align_DefaultValue = PlotOptionsPieDataLabelsAlign.Center;            
            this.AlignTo = this.AlignTo_DefaultValue = "";            
            // AllowOverlap starts at false rather than null, so AllowOverlap = null emits
            // allowOverlap: null. The same holds for Crop, Defer, Enabled, ShadowBool,
            // SoftConnector and UseHTML against their boolean defaults.
            this.AllowOverlap = this.AllowOverlap_DefaultValue = false;
            // Animation and Shadow are compared through IsDirty, not by reference, so a new
            // unchanged instance emits nothing. Replacing either with null makes ToHashtable
            // throw.
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = default(System.Nullable<System.Boolean>);
            this.BackgroundColor = this.BackgroundColor_DefaultValue = "";            
            this.BorderColor = this.BorderColor_DefaultValue = "";            
            this.BorderRadius = this.BorderRadius_DefaultValue = (Double)0;            
            this.BorderWidth = this.BorderWidth_DefaultValue = (Double)0;            
            this.ClassName = this.ClassName_DefaultValue = "";            
            this.Color = this.Color_DefaultValue = "";            
            this.ConnectorColor = this.ConnectorColor_DefaultValue = "";            
            this.ConnectorPadding = this.ConnectorPadding_DefaultValue = (Double)5;            
            this.ConnectorShape = this.ConnectorShape_DefaultValue = "crookedLine";            
            this.ConnectorWidth = this.ConnectorWidth_DefaultValue = (Double)1;            
            // CrookDistance and Format default to the literal text undefined, so any other text,
            // including the empty string, counts as a change.
            this.CrookDistance = this.CrookDistance_DefaultValue = "undefined";            
            this.Crop = this.Crop_DefaultValue = true;            
            this.Defer = this.Defer_DefaultValue = true;            
            // Distance defaults to the string "30" and DistanceNumber to null. Setting
            // DistanceNumber = 50 therefore emits distance: 50 whatever Distance holds.
            this.Distance = this.Distance_DefaultValue = "30";            
            this.DistanceNumber = this.DistanceNumber_DefaultValue = default(System.Nullable<System.Double>);            
            this.Enabled = this.Enabled_DefaultValue = true;
            // Filter, like TextPath below, is nested only when its own IsDirty reports content,
            // and it must not be null.
            this.Filter = this.Filter_DefaultValue = new PlotOptionsPieDataLabelsFilter();            
            this.Format = this.Format_DefaultValue = "undefined";            
            this.Formatter = this.Formatter_DefaultValue = "";            
            this.Inside = this.Inside_DefaultValue = default(System.Nullable<System.Boolean>);            
            this.NullFormat = this.NullFormat_DefaultValue = "";            
            this.NullFormatBool = this.NullFormatBool_DefaultValue = default(System.Nullable<System.Boolean>);            
            this.NullFormatter = this.NullFormatter_DefaultValue = "";            
            this.Overflow = this.Overflow_DefaultValue = PlotOptionsPieDataLabelsOverflow.Justify;            
            this.Padding = this.Padding_DefaultValue = (Double)5;            
            this.Position = this.Position_DefaultValue = PlotOptionsPieDataLabelsPosition.Center;            
            this.Rotation = this.Rotation_DefaultValue = (Double)0;
            this.Shadow = this.Shadow_DefaultValue = new Shadow();
            this.ShadowBool = this.ShadowBool_DefaultValue = false;            
            this.Shape = this.Shape_DefaultValue = "square";            
            this.SoftConnector = this.SoftConnector_DefaultValue = true;
            // Replacing Style with any new table, even an empty one, emits it, and so does adding
            // entries to the original table.
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.TextPath = this.TextPath_DefaultValue = new PlotOptionsPieDataLabelsTextPath();            
            this.UseHTML = this.UseHTML_DefaultValue = false;            
            this.VerticalAlign = this.VerticalAlign_DefaultValue = PlotOptionsPieDataLabelsVerticalAlign.Bottom;            
            this.X = this.X_DefaultValue = (Double)0;            
            this.Y = this.Y_DefaultValue = (Double)0;            
            this.ZIndex = this.ZIndex_DefaultValue = (Double)6;

            this.CustomFields = new Hashtable();
        }

        #endregion

        
        #region >> Properties
            
        public PlotOptionsPieDataLabelsAlign Align { get; set; }                
        private PlotOptionsPieDataLabelsAlign Align_DefaultValue { get; set; }
            
        public string AlignTo { get; set; }                
        private string AlignTo_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> AllowOverlap { get; set; }                
        private System.Nullable<System.Boolean> AllowOverlap_DefaultValue { get; set; }
            
        public Animation Animation { get; set; }                
        private Animation Animation_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> AnimationBool { get; set; }                
        private System.Nullable<System.Boolean> AnimationBool_DefaultValue { get; set; }
            
        public string BackgroundColor { get; set; }                
        private string BackgroundColor_DefaultValue { get; set; }
            
        public string BorderColor { get; set; }                
        private string BorderColor_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> BorderRadius { get; set; }                
        private System.Nullable<System.Double> BorderRadius_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> BorderWidth { get; set; }                
        private System.Nullable<System.Double> BorderWidth_DefaultValue { get; set; }
            
        public string ClassName { get; set; }                
        private string ClassName_DefaultValue { get; set; }
            
        public string Color { get; set; }                
        private string Color_DefaultValue { get; set; }
            
        public string ConnectorColor { get; set; }                
        private string ConnectorColor_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> ConnectorPadding { get; set; }                
        private System.Nullable<System.Double> ConnectorPadding_DefaultValue { get; set; }
            
        public string ConnectorShape { get; set; }                
        private string ConnectorShape_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> ConnectorWidth { get; set; }                
        private System.Nullable<System.Double> ConnectorWidth_DefaultValue { get; set; }
            
        public string CrookDistance { get; set; }                
        private string CrookDistance_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> Crop { get; set; }                
        private System.Nullable<System.Boolean> Crop_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> Defer { get; set; }                
        private System.Nullable<System.Boolean> Defer_DefaultValue { get; set; }
            
        public string Distance { get; set; }                
        private string Distance_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> DistanceNumber { get; set; }                
        private System.Nullable<System.Double> DistanceNumber_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> Enabled { get; set; }                
        private System.Nullable<System.Boolean> Enabled_DefaultValue { get; set; }
            
        public PlotOptionsPieDataLabelsFilter Filter { get; set; }                
        private PlotOptionsPieDataLabelsFilter Filter_DefaultValue { get; set; }
            
        public string Format { get; set; }                
        private string Format_DefaultValue { get; set; }
            
        public string Formatter { get; set; }                
        private string Formatter_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> Inside { get; set; }                
        private System.Nullable<System.Boolean> Inside_DefaultValue { get; set; }
            
        public string NullFormat { get; set; }                
        private string NullFormat_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> NullFormatBool { get; set; }                
        private System.Nullable<System.Boolean> NullFormatBool_DefaultValue { get; set; }
            
        public string NullFormatter { get; set; }                
        private string NullFormatter_DefaultValue { get; set; }
            
        public PlotOptionsPieDataLabelsOverflow Overflow { get; set; }                
        private PlotOptionsPieDataLabelsOverflow Overflow_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> Padding { get; set; }                
        private System.Nullable<System.Double> Padding_DefaultValue { get; set; }
            
        public PlotOptionsPieDataLabelsPosition Position { get; set; }                
        private PlotOptionsPieDataLabelsPosition Position_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> Rotation { get; set; }                
        private System.Nullable<System.Double> Rotation_DefaultValue { get; set; }
            
        public Shadow Shadow { get; set; }                
        private Shadow Shadow_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> ShadowBool { get; set; }                
        private System.Nullable<System.Boolean> ShadowBool_DefaultValue { get; set; }
            
        public string Shape { get; set; }                
        private string Shape_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> SoftConnector { get; set; }                
        private System.Nullable<System.Boolean> SoftConnector_DefaultValue { get; set; }
            
        public Hashtable Style { get; set; }                
        private Hashtable Style_DefaultValue { get; set; }
            
        public PlotOptionsPieDataLabelsTextPath TextPath { get; set; }                
        private PlotOptionsPieDataLabelsTextPath TextPath_DefaultValue { get; set; }
            
        public System.Nullable<System.Boolean> UseHTML { get; set; }                
        private System.Nullable<System.Boolean> UseHTML_DefaultValue { get; set; }
            
        public PlotOptionsPieDataLabelsVerticalAlign VerticalAlign { get; set; }                
        private PlotOptionsPieDataLabelsVerticalAlign VerticalAlign_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> X { get; set; }                
        private System.Nullable<System.Double> X_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> Y { get; set; }                
        private System.Nullable<System.Double> Y_DefaultValue { get; set; }
            
        public System.Nullable<System.Double> ZIndex { get; set; }                
        private System.Nullable<System.Double> ZIndex_DefaultValue { get; set; }
            
        public Hashtable CustomFields { get; set; }

        #endregion


        /// <summary>
        /// Walks every property in declaration order. Enum properties are written as the enum
        /// member name passed through highcharts.FirstCharacterToLower, not as numbers. For a key
        /// shared by two forms, the first form is written with Add and the second with the indexer,
        /// so the second replaces the first instead of throwing.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            
            if (this.Align != this.Align_DefaultValue)
            {
                // Align left at its default Center adds nothing. Any other member adds align with
                // that member's name after FirstCharacterToLower.
                this.h.Add("align", highcharts.FirstCharacterToLower(this.Align.ToString()));
            }
            
            if (this.AlignTo != this.AlignTo_DefaultValue)
            {
                this.h.Add("alignTo", this.AlignTo);
            }
            
            if (this.AllowOverlap != this.AllowOverlap_DefaultValue)
            {
                this.h.Add("allowOverlap", this.AllowOverlap);
            }
            
            // The object form and the boolean form of animation share the key "animation".
            // AnimationBool, written later, replaces Animation.
            if (this.Animation.IsDirty(highcharts))
            {
                // Stores the Animation object's own cached table. If AnimationBool is also set,
                // the indexer below discards this entry.
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));
            }
            
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
            {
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
            
            if (this.ConnectorColor != this.ConnectorColor_DefaultValue)
            {
                this.h.Add("connectorColor", this.ConnectorColor);
            }
            
            if (this.ConnectorPadding != this.ConnectorPadding_DefaultValue)
            {
                this.h.Add("connectorPadding", this.ConnectorPadding);
            }
            
            if (this.ConnectorShape != this.ConnectorShape_DefaultValue)
            {
                this.h.Add("connectorShape", this.ConnectorShape);
            }
            
            if (this.ConnectorWidth != this.ConnectorWidth_DefaultValue)
            {
                this.h.Add("connectorWidth", this.ConnectorWidth);
            }
            
            if (this.CrookDistance != this.CrookDistance_DefaultValue)
            {
                this.h.Add("crookDistance", this.CrookDistance);
            }
            
            if (this.Crop != this.Crop_DefaultValue)
            {
                this.h.Add("crop", this.Crop);
            }
            
            if (this.Defer != this.Defer_DefaultValue)
            {
                this.h.Add("defer", this.Defer);
            }
            
            if (this.Distance != this.Distance_DefaultValue)
            {
                this.h.Add("distance", this.Distance);
            }
            
            if (this.DistanceNumber != this.DistanceNumber_DefaultValue)
            {
                // Uses the indexer rather than Add because distance may already hold the string
                // form. Example: Distance = "20" with DistanceNumber = 40 yields distance: 40.
                this.h["distance"] = this.DistanceNumber;
            }
            
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            
            if (this.Filter.IsDirty(highcharts))
            {
                this.h.Add("filter", this.Filter.ToHashtable(highcharts));
            }
            
            if (this.Format != this.Format_DefaultValue)
            {
                this.h.Add("format", this.Format);
            }
            
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                this.h.Add("formatter", this.Formatter);
                // As with the accessibility formatters, the text goes into the table and also to
                // highcharts.AddFunction under the bare name formatter.
                highcharts.AddFunction("formatter", this.Formatter);
            }
            
            if (this.Inside != this.Inside_DefaultValue)
            {
                this.h.Add("inside", this.Inside);
            }
            
            if (this.NullFormat != this.NullFormat_DefaultValue)
            {
                this.h.Add("nullFormat", this.NullFormat);
            }
            
            if (this.NullFormatBool != this.NullFormatBool_DefaultValue)
            {
                // NullFormatBool = true or false replaces any nullFormat string. Null is its
                // default, so null leaves the string form in place.
                this.h["nullFormat"] = this.NullFormatBool;
            }
            
            if (this.NullFormatter != this.NullFormatter_DefaultValue)
            {
                this.h.Add("nullFormatter", this.NullFormatter);
                // Registered with highcharts.AddFunction under the bare name nullFormatter, in the
                // same way as formatter.
                highcharts.AddFunction("nullFormatter", this.NullFormatter);
            }
            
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
            
            if (this.Shadow.IsDirty(highcharts))
            {
                this.h.Add("shadow", this.Shadow.ToHashtable(highcharts));
            }
            
            if (this.ShadowBool != this.ShadowBool_DefaultValue)
            {
                // Replaces the shadow object's table. Because the default is false, ShadowBool =
                // false emits nothing and keeps the object form if that was changed.
                this.h["shadow"] = this.ShadowBool;
            }
            
            if (this.Shape != this.Shape_DefaultValue)
            {
                this.h.Add("shape", this.Shape);
            }
            
            if (this.SoftConnector != this.SoftConnector_DefaultValue)
            {
                this.h.Add("softConnector", this.SoftConnector);
            }
            
            // See the rule on the Style default.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                // The value stored is the Style instance itself, so entries added to Style after
                // this call still appear when ToJSON serializes the cache, even though the other
                // properties are frozen.
                this.h.Add("style", this.Style);
            }
            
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
                // X and Y default to 0, so X = -10 emits x: -10, while X = 0 emits nothing.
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
            


            // Adding custom fields
            if (this.CustomFields.Count > 0)
            {
                // Custom fields are merged last, so named properties, including the second forms
                // written through the indexer, take precedence over a custom key with the same
                // name.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            
            return this.h;
        }


        /// <summary>
        /// Returns the empty string until the cache has been filled. Nested tables such as filter
        /// or textPath are serialized as part of this one object.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Cached output
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            
            
            return "";
        }


        /// <summary>
        /// Fills the cache as a side effect. A parent option object relies on this call before it
        /// stores the returned table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }

    #endregion

    
}
