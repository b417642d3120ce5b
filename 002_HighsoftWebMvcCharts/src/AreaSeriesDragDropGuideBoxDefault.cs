using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Style options for the guide box default state. Allow for using a point indicator.
    /// <para>
    /// Defaults to: <code> new AreaSeriesDragDropGuideBoxDefault()
    /// {
    ///   ClassName = "highcharts-drag-box-default",
    ///   Color = "rgba(0, 0, 0, 0.1)",
    ///   Cursor = "move",
    ///   LineColor = "#888",
    ///   LineWidth = 1,
    ///   ZIndex = 900
    /// }</code></para>
    /// </summary>
    public class AreaSeriesDragDropGuideBoxDefault : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesDragDropGuideBoxDefault class.
        /// </summary>
        public AreaSeriesDragDropGuideBoxDefault()
        {
            // Every property begins equal to its default, so an untouched instance makes the
            // parent GuideBox omit its "default" key. ZIndex 900 sits one below the drag handle's
            // 901.
            this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-box-default";
            this.Color = this.Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
            this.Cursor = this.Cursor_DefaultValue = "move";
            this.LineColor = this.LineColor_DefaultValue = "#888";
            this.LineWidth = this.LineWidth_DefaultValue = 1;
            this.ZIndex = this.ZIndex_DefaultValue = 900;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// An additional class name to apply to the guide box's path element.
        /// <para>
        /// Defaults to: "highcharts-drag-box-default"
        /// </para>
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// The color of the guide box. A color string.
        /// <para>
        /// Defaults to: rgba(0, 0, 0, 0.1)
        /// </para>
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// The cursor to show when the pointer hovers over the guide box.
        /// Defaults to move when `draggableX` and `draggableY` are true. When dragging only in the X
        /// dimension a pointer of type w e n s is also added, as well as when dragging only in the Y
        /// dimension.
        /// <para>
        /// Defaults to: move
        /// </para>
        /// </summary>
        public string Cursor { get; set; }
        private string Cursor_DefaultValue { get; set; }

        /// <summary>
        /// The line color of the guide box.
        /// <para>
        /// Defaults to: #888
        /// </para>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// The line width of the guide box.
        /// <para>
        /// Defaults to: 1px
        /// </para>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The z index of the guide box.
        /// <para>
        /// Defaults to: 900
        /// </para>
        /// </summary>
        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }

        /// <summary>
        /// Used by wrapper classes for other platforms (like .NET)
        /// to add custom properties to the JSON produced by this
        /// object.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Outputs this object and its properties as a hash.
        /// </summary>
        /// <param name="highcharts">The highcharts object that invoked this.</param>
        /// <returns>A Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cache persists once filled. The parent GuideBox stores this same table, so
            // editing it later changes what the parent emits.
            if (this.h.Count > 0) {
                return h;
            }
            if (this.ClassName != this.ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }
            // Strings compare by value. Any cursor text other than "move", null included, is
            // written.
            if (this.Cursor != this.Cursor_DefaultValue)
            {
                h.Add("cursor", this.Cursor);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }
            // The int literal 1 from the constructor is stored as 1.0. Assigning 1 or 1.0 counts
            // as unchanged, and null counts as changed.
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            if (this.ZIndex != this.ZIndex_DefaultValue)
            {
                h.Add("zIndex", this.ZIndex);
            }

            // Keys set by named properties take precedence, and a custom key with the same name is
            // dropped.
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
        /// Outputs this object and its properties as a JSON string.
        /// </summary>
        /// <returns>A JSON string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" unless ToHashtable has run and produced entries.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // A true result also leaves h filled, and the parent relies on that cached table.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
