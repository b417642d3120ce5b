/*
 * Represents one point of a bullet series and converts it into a Hashtable of only the options
 * that differ from their constructor defaults, which ToJSON then serializes with Newtonsoft.Json.
 * Scalars are compared with their stored defaults. The nested option objects (accessibility, data
 * labels, drag-and-drop, events, target options) are included when their own IsDirty reports
 * content, and CustomFields is merged last. The first non-empty build is cached in h and returned
 * unchanged afterwards, so a point must be fully configured before ToHashtable or IsDirty is first
 * called, and ToJSON yields output only after such a call.
 */
using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesData : BaseObject
    {
        /// <summary>
        /// Cache of the built table; its nested entries are the tables returned by the children's
        /// own ToHashtable calls.
        /// </summary>
        private Hashtable h = new Hashtable();
        public BulletSeriesData() {
            Accessibility = this.Accessibility_DefaultValue = new BulletSeriesDataAccessibility();
            BorderColor = this.BorderColor_DefaultValue = "";
            BorderWidth = this.BorderWidth_DefaultValue = null;
            ClassName = this.ClassName_DefaultValue = "";
            Color = this.Color_DefaultValue = "";
            ColorIndex = this.ColorIndex_DefaultValue = null;
            // Custom is compared by reference, not content: adding entries to this default table
            // emits nothing, while assigning any other Hashtable, even an empty one, emits
            // "custom".
            Custom = this.Custom_DefaultValue = new Hashtable();
            DashStyle = this.DashStyle_DefaultValue = BulletSeriesDataDashStyle.Solid;
            DataLabels = this.DataLabels_DefaultValue = new BulletSeriesDataLabels();
            Description = this.Description_DefaultValue = "";
            DragDrop = this.DragDrop_DefaultValue = new BulletSeriesDataDragDrop();
            Drilldown = this.Drilldown_DefaultValue = "";
            Events = this.Events_DefaultValue = new BulletSeriesDataEvents();
            Id = this.Id_DefaultValue = "";
            Labelrank = this.Labelrank_DefaultValue = null;
            Name = this.Name_DefaultValue = "";
            PointWidth = this.PointWidth_DefaultValue = null;
            // Selected defaults to false, so true or null is emitted and false is not.
            Selected = this.Selected_DefaultValue = false;
            Target = this.Target_DefaultValue = null;
            TargetOptions = this.TargetOptions_DefaultValue = new BulletSeriesDataTargetOptions();
            // X and Y default to double.MinValue rather than null, so any real coordinate, and
            // also null, counts as a change; e.g. X = 3 emits "x": 3, while leaving X untouched
            // omits it.
            X = this.X_DefaultValue = double.MinValue;
            Y = this.Y_DefaultValue = double.MinValue;
            CustomFields = new Hashtable();
        }
        public BulletSeriesDataAccessibility Accessibility { get; set; }
        private BulletSeriesDataAccessibility Accessibility_DefaultValue { get; set; }
        public string BorderColor { get; set; }
        private string BorderColor_DefaultValue { get; set; }
        public double? BorderWidth { get; set; }
        private double? BorderWidth_DefaultValue { get; set; }
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        public double? ColorIndex { get; set; }
        private double? ColorIndex_DefaultValue { get; set; }
        public Hashtable Custom { get; set; }
        private Hashtable Custom_DefaultValue { get; set; }
        public BulletSeriesDataDashStyle DashStyle { get; set; }
        private BulletSeriesDataDashStyle DashStyle_DefaultValue { get; set; }
        public BulletSeriesDataLabels DataLabels { get; set; }
        private BulletSeriesDataLabels DataLabels_DefaultValue { get; set; }
        public string Description { get; set; }
        private string Description_DefaultValue { get; set; }
        public BulletSeriesDataDragDrop DragDrop { get; set; }
        private BulletSeriesDataDragDrop DragDrop_DefaultValue { get; set; }
        public string Drilldown { get; set; }
        private string Drilldown_DefaultValue { get; set; }
        public BulletSeriesDataEvents Events { get; set; }
        private BulletSeriesDataEvents Events_DefaultValue { get; set; }
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }
        public double? Labelrank { get; set; }
        private double? Labelrank_DefaultValue { get; set; }
        public string Name { get; set; }
        private string Name_DefaultValue { get; set; }
        public double? PointWidth { get; set; }
        private double? PointWidth_DefaultValue { get; set; }
        public bool? Selected { get; set; }
        private bool? Selected_DefaultValue { get; set; }
        public double? Target { get; set; }
        private double? Target_DefaultValue { get; set; }
        public BulletSeriesDataTargetOptions TargetOptions { get; set; }
        private BulletSeriesDataTargetOptions TargetOptions_DefaultValue { get; set; }
        public double? X { get; set; }
        private double? X_DefaultValue { get; set; }
        public double? Y { get; set; }
        private double? Y_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Nested objects are tested through IsDirty, which builds and caches their table; the
            // ToHashtable call that follows then returns that cached table.
            if (Accessibility.IsDirty(highcharts)) { h.Add("accessibility", Accessibility.ToHashtable(highcharts)); }
            if (BorderColor != BorderColor_DefaultValue) { h.Add("borderColor", BorderColor); }
            if (BorderWidth != BorderWidth_DefaultValue) { h.Add("borderWidth", BorderWidth); }
            if (ClassName != ClassName_DefaultValue) { h.Add("className", ClassName); }
            if (Color != Color_DefaultValue) { h.Add("color", Color); }
            if (ColorIndex != ColorIndex_DefaultValue) { h.Add("colorIndex", ColorIndex); }
            if (Custom != Custom_DefaultValue) { h.Add("custom", Custom); }
            // The enum is written as its member name passed through FirstCharacterToLower on the
            // chart object; Solid is the default and is never written.
            if (DashStyle != DashStyle_DefaultValue) { h.Add("dashStyle", highcharts.FirstCharacterToLower(DashStyle.ToString())); }
            if (DataLabels.IsDirty(highcharts)) { h.Add("dataLabels", DataLabels.ToHashtable(highcharts)); }
            if (Description != Description_DefaultValue) { h.Add("description", Description); }
            if (DragDrop.IsDirty(highcharts)) { h.Add("dragDrop", DragDrop.ToHashtable(highcharts)); }
            if (Drilldown != Drilldown_DefaultValue) { h.Add("drilldown", Drilldown); }
            if (Events.IsDirty(highcharts)) { h.Add("events", Events.ToHashtable(highcharts)); }
            if (Id != Id_DefaultValue) { h.Add("id", Id); }
            if (Labelrank != Labelrank_DefaultValue) { h.Add("labelrank", Labelrank); }
            if (Name != Name_DefaultValue) { h.Add("name", Name); }
            if (PointWidth != PointWidth_DefaultValue) { h.Add("pointWidth", PointWidth); }
            if (Selected != Selected_DefaultValue) { h.Add("selected", Selected); }
            // Target is a plain nullable number with a null default, so any value, including 0, is
            // emitted.
            if (Target != Target_DefaultValue) { h.Add("target", Target); }
            if (TargetOptions.IsDirty(highcharts)) { h.Add("targetOptions", TargetOptions.ToHashtable(highcharts)); }
            if (X != X_DefaultValue) { h.Add("x", X); }
            if (Y != Y_DefaultValue) { h.Add("y", Y); }
            // Custom keys are copied only when no named option above used the same key, so a
            // custom "y" is ignored whenever Y was set.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Fills the cache as a side effect, so a later ToHashtable returns the same table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
