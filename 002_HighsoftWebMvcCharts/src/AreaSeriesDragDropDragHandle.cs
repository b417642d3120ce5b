using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The style of the drag handles rendered at the dataPoint positions.
    /// <para>
    /// Defaults to: <code> new AreaSeriesDragDropDragHandle()
    /// {
    ///   ClassName = "highcharts-drag-handle",
    ///   Color = "#fff",
    ///   LineColor = "rgba(0, 0, 0, 0.6)",
    ///   LineWidth = 1,
    ///   ZIndex = 901
    /// }</code></para>
    /// </summary>
    public class AreaSeriesDragDropDragHandle : BaseObject
    {
        // Hash
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the ModuleType.Highcharts.AreaSeriesDragDropDragHandle class.
        /// </summary>
        public AreaSeriesDragDropDragHandle()
        {
            // Each property starts equal to its _DefaultValue, so a fresh instance writes nothing
            // until a property is changed.
            this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-handle";
            this.Color = this.Color_DefaultValue = "#fff";
            this.LineColor = this.LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
            this.LineWidth = this.LineWidth_DefaultValue = 1;
            this.ZIndex = this.ZIndex_DefaultValue = 901;
            // CustomFields must stay non-null, because ToHashtable reads its Count without a null
            // check.
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// An additional class name to apply to the drag handle SVGElement elements. All SVGElement
        /// instances are generated with the `highcharts-null` class name which can be overridden by using
        /// this option.
        /// <para>
        /// Defaults to: "highcharts-drag-handle"
        /// </para>
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// The fill color of the drag handles.
        /// <para>
        /// Defaults to: #fff
        /// </para>
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// The line color of the drag handles.
        /// <para>
        /// Defaults to: rgba(0, 0, 0, 0.6)
        /// </para>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// The line width of the drag handles.
        /// <para>
        /// Defaults to: 1px
        /// </para>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The z index of the drag handles.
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
            // Once h holds entries it is returned as is, so property changes made after the first
            // non-empty call are not picked up. An empty h is rebuilt on every call.
            if (this.h.Count > 0) {
                return h;
            }
            // Strings compare by value, so setting ClassName back to "highcharts-drag-handle"
            // leaves it out again.
            if (this.ClassName != this.ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }
            // Nullable doubles compare by value. Null differs from the default of 1 and is written
            // as a JSON null.
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            if (this.ZIndex != this.ZIndex_DefaultValue)
            {
                h.Add("zIndex", this.ZIndex);
            }

            // Named properties are added first, so a custom key that matches one of them is
            // skipped instead of overriding it; without the check, Hashtable.Add would throw on
            // the duplicate.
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
            // This reads only the cached h. It returns an empty string unless ToHashtable or
            // IsDirty has already run and found something to write.
            return h.Count > 0 ? JsonConvert.SerializeObject(h) : "";
        }
        /// <summary>
        /// Are any options set?
        /// </summary>
        /// <returns>True for yes, False for no.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Filling h is a side effect, so a later ToHashtable call returns this same table.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
