/*
 * Builds option tables for series states, their halo and marker, a tooltip and its date formats:
 * each holds only values that differ from the defaults set in its constructor, plus any custom
 * fields. Every class keeps public properties paired with private default copies; ToHashtable
 * compares each pair, adds a camelCase key for each difference, nests child objects as their own
 * tables when their IsDirty reports true, and merges CustomFields last. The result is cached in
 * the private field h. ToJSON reads only that cache, so ToHashtable or IsDirty must run first for
 * it to return JSON.
 */
#pragma warning disable 0108

using System;
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Concurrent;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the animation, enabled and opacity options of this state and emits only those changed
    /// from their constructor defaults.
    /// </summary>
    public class ArcdiagramSeriesStatesInactive : BaseObject
    {
        /// <summary>
        /// Cache filled by the first ToHashtable call that finds a difference. Nothing here clears
        /// it, so property changes made after that call do not reach the returned table or the
        /// JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Sets each property and its private default to the same value, so a fresh instance yields
        /// an empty table and IsDirty returns false until something is changed.
        /// </summary>
        public ArcdiagramSeriesStatesInactive()
        {
            // Property and default start as the same Animation instance, so a plain reference
            // check could not detect edits made inside it; ToHashtable asks the instance's own
            // IsDirty instead.
            this.Animation = this.Animation_DefaultValue = new Animation();
            // AnimationBool and Animation share the key "animation". Both are checked in
            // ToHashtable, and AnimationBool replaces Animation if both are changed.
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            // Example: Enabled = false gives "enabled": false. Enabled = null is also emitted,
            // because null differs from true under nullable comparison.
            this.Enabled = this.Enabled_DefaultValue = true;
            // With a null default, any number assigned to Opacity, zero included, is written out.
            this.Opacity = this.Opacity_DefaultValue = null;
            // ToHashtable reads CustomFields.Count with no null check, so this table must stay
            // non-null.
            this.CustomFields = new Hashtable();
        }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public Double? Opacity { get; set; }
        private Double? Opacity_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Walks the properties in declaration order and adds each changed one with Hashtable.Add,
        /// which would throw on a repeated key; "animation" is the only key two properties share.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is. An empty one means nothing differed last time,
            // so the comparison runs again on every call until something changes.
            if (this.h.Count > 0)
                return this.h;

            // The child table is stored as the value, so the JSON nests it as an object under
            // "animation".
            if (this.Animation.IsDirty(highcharts))
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));

            if (this.AnimationBool != this.AnimationBool_DefaultValue)
                this.h["animation"] = this.AnimationBool;

            if (this.Enabled != this.Enabled_DefaultValue)
                this.h.Add("enabled", this.Enabled);

            if (this.Opacity != this.Opacity_DefaultValue)
                this.h.Add("opacity", this.Opacity);

            // Custom keys go in last and only where absent. Example: CustomFields["opacity"] = 1
            // with Opacity = 0.5 leaves 0.5. With Opacity unchanged, 1 is written instead.
            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        /// <summary>
        /// Serializes the cached table without building it. Before any ToHashtable or IsDirty call,
        /// or when nothing differs, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        /// <summary>
        /// Builds the table to answer. As a side effect it fills the cache, which ToJSON depends
        /// on.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Carries one duration option. Example: Duration = 150 matches the default and yields an empty
    /// table; Duration = 300 yields {"duration": 300}.
    /// </summary>
    public class ArcdiagramSeriesStatesInactiveAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesStatesInactiveAnimation()
        {
            this.Duration = this.Duration_DefaultValue = 150;
            this.CustomFields = new Hashtable();
        }

        public Double? Duration { get; set; }
        private Double? Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Same cached, defaults-skipping build as the other classes, with one built-in key before
        /// the custom fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            if (this.Duration != this.Duration_DefaultValue)
                this.h.Add("duration", this.Duration);

            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has filled the cache with at least
        /// one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Holds only animation options for this state, as a nested table or as a boolean.
    /// </summary>
    public class ArcdiagramSeriesStatesNormal : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesStatesNormal()
        {
            this.Animation = this.Animation_DefaultValue = new Animation();
            // The boolean defaults to true, so only false or null is emitted. Either one then
            // replaces any nested animation table under the same key.
            this.AnimationBool = this.AnimationBool_DefaultValue = true;
            this.CustomFields = new Hashtable();
        }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            if (this.Animation.IsDirty(highcharts))
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));

            // The indexer assignment overwrites the key that the nested Animation table may have
            // set; Add would throw in that case.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
                this.h["animation"] = this.AnimationBool;

            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Adds nested Halo and Marker objects to the animation, enabled and line width options.
    /// </summary>
    public class ArcdiagramSeriesStatesSelect : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesStatesSelect()
        {
            this.Animation = this.Animation_DefaultValue = new Animation();
            this.AnimationBool = this.AnimationBool_DefaultValue = null;
            this.Enabled = this.Enabled_DefaultValue = true;
            // Halo and Marker share their instance with their default copy, so the build checks
            // them through their own IsDirty rather than by reference.
            this.Halo = this.Halo_DefaultValue = new ArcdiagramSeriesStatesSelectHalo();
            this.LineWidth = this.LineWidth_DefaultValue = null;
            // LineWidthPlus defaults to 1. Example: 1 is omitted, 3 gives "lineWidthPlus": 3, and
            // null is emitted as null.
            this.LineWidthPlus = this.LineWidthPlus_DefaultValue = 1;
            this.Marker = this.Marker_DefaultValue = new ArcdiagramSeriesStatesSelectMarker();
            this.CustomFields = new Hashtable();
        }

        public Animation Animation { get; set; }
        private Animation Animation_DefaultValue { get; set; }

        public Boolean? AnimationBool { get; set; }
        private Boolean? AnimationBool_DefaultValue { get; set; }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public ArcdiagramSeriesStatesSelectHalo Halo { get; set; }
        private ArcdiagramSeriesStatesSelectHalo Halo_DefaultValue { get; set; }

        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }

        public Double? LineWidthPlus { get; set; }
        private Double? LineWidthPlus_DefaultValue { get; set; }

        public ArcdiagramSeriesStatesSelectMarker Marker { get; set; }
        private ArcdiagramSeriesStatesSelectMarker Marker_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            if (this.Animation.IsDirty(highcharts))
                this.h.Add("animation", this.Animation.ToHashtable(highcharts));

            // As in the other state classes, a changed boolean overwrites the nested animation
            // entry rather than adding a second key.
            if (this.AnimationBool != this.AnimationBool_DefaultValue)
                this.h["animation"] = this.AnimationBool;

            if (this.Enabled != this.Enabled_DefaultValue)
                this.h.Add("enabled", this.Enabled);

            // IsDirty builds and caches the halo's table, so the ToHashtable call that follows
            // gets the cached object back.
            if (this.Halo.IsDirty(highcharts))
                this.h.Add("halo", this.Halo.ToHashtable(highcharts));

            if (this.LineWidth != this.LineWidth_DefaultValue)
                this.h.Add("lineWidth", this.LineWidth);

            if (this.LineWidthPlus != this.LineWidthPlus_DefaultValue)
                this.h.Add("lineWidthPlus", this.LineWidthPlus);

            // The marker table is nested under "marker" only when at least one of its values or
            // custom fields is present.
            if (this.Marker.IsDirty(highcharts))
                this.h.Add("marker", this.Marker.ToHashtable(highcharts));

            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Carries one duration option whose default is 0. Example: Duration = 0 yields nothing;
    /// Duration = 200 yields {"duration": 200}.
    /// </summary>
    public class ArcdiagramSeriesStatesSelectAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesStatesSelectAnimation()
        {
            this.Duration = this.Duration_DefaultValue = 0;
            this.CustomFields = new Hashtable();
        }

        public Double? Duration { get; set; }
        private Double? Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            // Nullable comparison: setting Duration to null also counts as a change and writes
            // "duration": null.
            if (this.Duration != this.Duration_DefaultValue)
                this.h.Add("duration", this.Duration);

            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Holds attribute, opacity and size options, each emitted only when changed.
    /// </summary>
    public class ArcdiagramSeriesStatesSelectHalo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesStatesSelectHalo()
        {
            // Attributes is typed as object, so the check against the null default is by
            // reference: any non-null value assigned is emitted whatever it contains.
            this.Attributes = this.Attributes_DefaultValue = null;
            this.Opacity = this.Opacity_DefaultValue = null;
            // Example: Size = 10 yields no "size" key; Size = 12 yields "size": 12.
            this.Size = this.Size_DefaultValue = 10;
            this.CustomFields = new Hashtable();
        }

        public Object Attributes { get; set; }
        private Object Attributes_DefaultValue { get; set; }

        public Double? Opacity { get; set; }
        private Double? Opacity_DefaultValue { get; set; }

        public Double? Size { get; set; }
        private Double? Size_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            // Reference comparison on object: reassigning null leaves the key out, and any other
            // object puts it in.
            if (this.Attributes != this.Attributes_DefaultValue)
                this.h.Add("attributes", this.Attributes);

            if (this.Opacity != this.Opacity_DefaultValue)
                this.h.Add("opacity", this.Opacity);

            if (this.Size != this.Size_DefaultValue)
                this.h.Add("size", this.Size);

            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Holds marker options: enabled flag, threshold, fill and line colors, line width, radius and
    /// size.
    /// </summary>
    public class ArcdiagramSeriesStatesSelectMarker : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesStatesSelectMarker()
        {
            this.Enabled = this.Enabled_DefaultValue = null;
            // EnabledThreshold defaults to 2, so only other numbers or null are written.
            this.EnabledThreshold = this.EnabledThreshold_DefaultValue = 2;
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Height = this.Height_DefaultValue = null;
            // String comparison here is by value, so assigning an equal string built elsewhere
            // still counts as unchanged.
            this.LineColor = this.LineColor_DefaultValue = "#ffffff";
            this.LineWidth = this.LineWidth_DefaultValue = 0;
            // Example: Radius = 4 is omitted; Radius = 6 adds "radius": 6.
            this.Radius = this.Radius_DefaultValue = 4;
            this.Width = this.Width_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public Double? EnabledThreshold { get; set; }
        private Double? EnabledThreshold_DefaultValue { get; set; }

        public Object FillColor { get; set; }
        private Object FillColor_DefaultValue { get; set; }

        public Double? Height { get; set; }
        private Double? Height_DefaultValue { get; set; }

        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        public Double? LineWidth { get; set; }
        private Double? LineWidth_DefaultValue { get; set; }

        public Double? Radius { get; set; }
        private Double? Radius_DefaultValue { get; set; }

        public Double? Width { get; set; }
        private Double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            // Enabled defaults to null, so either true or false is emitted.
            if (this.Enabled != this.Enabled_DefaultValue)
                this.h.Add("enabled", this.Enabled);

            if (this.EnabledThreshold != this.EnabledThreshold_DefaultValue)
                this.h.Add("enabledThreshold", this.EnabledThreshold);

            // FillColor is an object compared by reference to its null default; any assigned value
            // is written as given.
            if (this.FillColor != this.FillColor_DefaultValue)
                this.h.Add("fillColor", this.FillColor);

            if (this.Height != this.Height_DefaultValue)
                this.h.Add("height", this.Height);

            if (this.LineColor != this.LineColor_DefaultValue)
                this.h.Add("lineColor", this.LineColor);

            if (this.LineWidth != this.LineWidth_DefaultValue)
                this.h.Add("lineWidth", this.LineWidth);

            if (this.Radius != this.Radius_DefaultValue)
                this.h.Add("radius", this.Radius);

            if (this.Width != this.Width_DefaultValue)
                this.h.Add("width", this.Width);

            // Built-in keys added above win over custom fields with the same name.
            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Holds tooltip text formats, positioning flags and value formatting, and registers two of its
    /// strings with the Highcharts instance.
    /// </summary>
    public class ArcdiagramSeriesTooltip : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesTooltip()
        {
            this.ClusterFormat = this.ClusterFormat_DefaultValue = "Clustered points: {point.clusterPointsAmount}";
            // The default is a fresh Hashtable compared by reference. Assigning another table
            // emits it, even an empty one. Adding entries to the default table in place leaves
            // "dateTimeLabelFormats" out.
            this.DateTimeLabelFormats = this.DateTimeLabelFormats_DefaultValue = new Hashtable();
            this.Distance = this.Distance_DefaultValue = 16;
            this.FollowPointer = this.FollowPointer_DefaultValue = false;
            this.FollowTouchMove = this.FollowTouchMove_DefaultValue = true;
            this.FooterFormat = this.FooterFormat_DefaultValue = "";
            // Format's default is a literal string compared by value; any different text,
            // including an empty string, is emitted.
            this.Format = this.Format_DefaultValue = "undefined";
            this.HeaderFormat = this.HeaderFormat_DefaultValue = "";
            this.NullFormat = this.NullFormat_DefaultValue = "";
            // NullFormatter and PointFormatter default to empty strings; any non-empty value is
            // both stored in the table and passed to highcharts.AddFunction.
            this.NullFormatter = this.NullFormatter_DefaultValue = "";
            this.PointFormat = this.PointFormat_DefaultValue = "";
            this.PointFormatter = this.PointFormatter_DefaultValue = "";
            this.ValueDecimals = this.ValueDecimals_DefaultValue = null;
            this.ValuePrefix = this.ValuePrefix_DefaultValue = "";
            this.ValueSuffix = this.ValueSuffix_DefaultValue = "";
            this.XDateFormat = this.XDateFormat_DefaultValue = "";
            this.CustomFields = new Hashtable();
        }

        public string ClusterFormat { get; set; }
        private string ClusterFormat_DefaultValue { get; set; }

        public Hashtable DateTimeLabelFormats { get; set; }
        private Hashtable DateTimeLabelFormats_DefaultValue { get; set; }

        public Double? Distance { get; set; }
        private Double? Distance_DefaultValue { get; set; }

        public Boolean? FollowPointer { get; set; }
        private Boolean? FollowPointer_DefaultValue { get; set; }

        public Boolean? FollowTouchMove { get; set; }
        private Boolean? FollowTouchMove_DefaultValue { get; set; }

        public string FooterFormat { get; set; }
        private string FooterFormat_DefaultValue { get; set; }

        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }

        public string HeaderFormat { get; set; }
        private string HeaderFormat_DefaultValue { get; set; }

        public string NullFormat { get; set; }
        private string NullFormat_DefaultValue { get; set; }

        public string NullFormatter { get; set; }
        private string NullFormatter_DefaultValue { get; set; }

        public string PointFormat { get; set; }
        private string PointFormat_DefaultValue { get; set; }

        public string PointFormatter { get; set; }
        private string PointFormatter_DefaultValue { get; set; }

        public Double? ValueDecimals { get; set; }
        private Double? ValueDecimals_DefaultValue { get; set; }

        public string ValuePrefix { get; set; }
        private string ValuePrefix_DefaultValue { get; set; }

        public string ValueSuffix { get; set; }
        private string ValueSuffix_DefaultValue { get; set; }

        public string XDateFormat { get; set; }
        private string XDateFormat_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            if (this.ClusterFormat != this.ClusterFormat_DefaultValue)
                this.h.Add("clusterFormat", this.ClusterFormat);

            // Reference check: see the note on the constructor default above.
            if (this.DateTimeLabelFormats != this.DateTimeLabelFormats_DefaultValue)
                this.h.Add("dateTimeLabelFormats", this.DateTimeLabelFormats);

            if (this.Distance != this.Distance_DefaultValue)
                this.h.Add("distance", this.Distance);

            if (this.FollowPointer != this.FollowPointer_DefaultValue)
                this.h.Add("followPointer", this.FollowPointer);

            if (this.FollowTouchMove != this.FollowTouchMove_DefaultValue)
                this.h.Add("followTouchMove", this.FollowTouchMove);

            if (this.FooterFormat != this.FooterFormat_DefaultValue)
                this.h.Add("footerFormat", this.FooterFormat);

            if (this.Format != this.Format_DefaultValue)
                this.h.Add("format", this.Format);

            if (this.HeaderFormat != this.HeaderFormat_DefaultValue)
                this.h.Add("headerFormat", this.HeaderFormat);

            if (this.NullFormat != this.NullFormat_DefaultValue)
                this.h.Add("nullFormat", this.NullFormat);

            if (this.NullFormatter != this.NullFormatter_DefaultValue)
                this.h.Add("nullFormatter", this.NullFormatter);

            // Passes the same string to AddFunction under the key it was stored with. This runs
            // only on the call that builds the table, because later calls return the cache first.
            if (this.NullFormatter != this.NullFormatter_DefaultValue)
                highcharts.AddFunction("nullFormatter", this.NullFormatter);

            if (this.PointFormat != this.PointFormat_DefaultValue)
                this.h.Add("pointFormat", this.PointFormat);

            if (this.PointFormatter != this.PointFormatter_DefaultValue)
                this.h.Add("pointFormatter", this.PointFormatter);

            // Same as for nullFormatter: stored in the table, then handed to AddFunction under
            // "pointFormatter" on the building call only.
            if (this.PointFormatter != this.PointFormatter_DefaultValue)
                highcharts.AddFunction("pointFormatter", this.PointFormatter);

            // ValueDecimals defaults to null, so any number, zero included, is emitted.
            if (this.ValueDecimals != this.ValueDecimals_DefaultValue)
                this.h.Add("valueDecimals", this.ValueDecimals);

            if (this.ValuePrefix != this.ValuePrefix_DefaultValue)
                this.h.Add("valuePrefix", this.ValuePrefix);

            if (this.ValueSuffix != this.ValueSuffix_DefaultValue)
                this.h.Add("valueSuffix", this.ValueSuffix);

            if (this.XDateFormat != this.XDateFormat_DefaultValue)
                this.h.Add("xDateFormat", this.XDateFormat);

            // Custom fields fill only keys that no built-in option set, so for example a custom
            // "distance" is dropped while Distance differs from 16.
            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        /// <summary>
        /// Like the other classes, serializes the cache only; ToHashtable must have run with at
        /// least one difference for this to return JSON.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        /// <summary>
        /// Calling this fills the cache and, when a formatter string is set, triggers the
        /// AddFunction registrations above.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Holds eight date format strings, one per time unit, and emits those that differ from their
    /// constructor defaults.
    /// </summary>
    public class ArcdiagramSeriesTooltipDateTimeLabelFormats : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArcdiagramSeriesTooltipDateTimeLabelFormats()
        {
            this.Day = this.Day_DefaultValue = "%A, %e %b %Y";
            this.Hour = this.Hour_DefaultValue = "%A, %e %b, %H:%M";
            this.Millisecond = this.Millisecond_DefaultValue = "%A, %e %b, %H:%M:%S.%L";
            this.Minute = this.Minute_DefaultValue = "%A, %e %b, %H:%M";
            this.Month = this.Month_DefaultValue = "%B %Y";
            this.Second = this.Second_DefaultValue = "%A, %e %b, %H:%M:%S";
            this.Week = this.Week_DefaultValue = "Week from %A, %e %b %Y";
            this.Year = this.Year_DefaultValue = "%Y";
            this.CustomFields = new Hashtable();
        }

        public string Day { get; set; }
        private string Day_DefaultValue { get; set; }

        public string Hour { get; set; }
        private string Hour_DefaultValue { get; set; }

        public string Millisecond { get; set; }
        private string Millisecond_DefaultValue { get; set; }

        public string Minute { get; set; }
        private string Minute_DefaultValue { get; set; }

        public string Month { get; set; }
        private string Month_DefaultValue { get; set; }

        public string Second { get; set; }
        private string Second_DefaultValue { get; set; }

        public string Week { get; set; }
        private string Week_DefaultValue { get; set; }

        public string Year { get; set; }
        private string Year_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;

            // Comparison is by string value. Example: setting Day to its default text adds
            // nothing; any other text adds "day".
            if (this.Day != this.Day_DefaultValue)
                this.h.Add("day", this.Day);

            if (this.Hour != this.Hour_DefaultValue)
                this.h.Add("hour", this.Hour);

            if (this.Millisecond != this.Millisecond_DefaultValue)
                this.h.Add("millisecond", this.Millisecond);

            if (this.Minute != this.Minute_DefaultValue)
                this.h.Add("minute", this.Minute);

            if (this.Month != this.Month_DefaultValue)
                this.h.Add("month", this.Month);

            if (this.Second != this.Second_DefaultValue)
                this.h.Add("second", this.Second);

            if (this.Week != this.Week_DefaultValue)
                this.h.Add("week", this.Week);

            if (this.Year != this.Year_DefaultValue)
                this.h.Add("year", this.Year);

            // Custom keys are merged after the eight unit keys and skip any key already present.
            if (this.CustomFields.Count > 0)
                foreach (object key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);

            return this.h;
        }

        /// <summary>
        /// Empty string until a ToHashtable or IsDirty call has cached at least one entry.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);

            return "";
        }

        /// <summary>
        /// Returns true once any format or custom field is present, and leaves the built table
        /// cached for ToJSON.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
