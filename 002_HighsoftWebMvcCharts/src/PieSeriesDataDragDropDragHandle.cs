/*
 * Describes how the drag handle on pie data points looks (class name, fill, line color and width,
 * z index) and reduces it to a Hashtable. The table holds only the options changed from the
 * constructor's defaults, followed by custom fields under unused keys. A parent calls IsDirty,
 * which builds that table, and then ToHashtable, which returns the same cached instance.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PieSeriesDataDragDropDragHandle : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PieSeriesDataDragDropDragHandle()
        {
            String S;
            this.ClassName_DefaultValue = this.ClassName = S = "highcharts-drag-handle";
            this.Color_DefaultValue = this.Color = S = "#fff";
            this.LineColor_DefaultValue = this.LineColor = S = "rgba(0, 0, 0, 0.6)";
            // Od is reused for both numeric defaults, 1 for LineWidth and then 901 for ZIndex.
            // Each assignment copies the value, so the second one does not change LineWidth.
            double? Od = 1;
            this.LineWidth_DefaultValue = this.LineWidth = Od;
            Od = 901;
            this.ZIndex_DefaultValue = this.ZIndex = Od;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Class name for the drag handle.
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }
        /// <summary>
        /// The fill for the drag handle.
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        /// <summary>
        /// The line color for the drag handle.
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <summary>
        /// The line width for the drag handle.
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <summary>
        /// The z index for the drag handle.
        /// </summary>
        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            if (this.ClassName != this.ClassName_DefaultValue)
                this.h.Add("className", this.ClassName);
            // Comparison is exact string equality, so a Color of "#ffffff" is written even though
            // it names the same color as the default "#fff".
            if (this.Color != this.Color_DefaultValue)
                this.h.Add("color", this.Color);
            if (this.LineColor != this.LineColor_DefaultValue)
                this.h.Add("lineColor", this.LineColor);
            if (this.LineWidth != this.LineWidth_DefaultValue)
                this.h.Add("lineWidth", this.LineWidth);
            // Nullable doubles compare by value: setting ZIndex back to 901 leaves it out, while
            // null differs from 901 and is written as null.
            if (this.ZIndex != this.ZIndex_DefaultValue)
                this.h.Add("zIndex", this.ZIndex);
            if (this.CustomFields.Count > 0)
                foreach (Object k in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(k))
                        this.h.Add(k, this.CustomFields[k]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// Any emitted option or custom field makes the handle dirty, which is what lets
        /// PieSeriesDataDragDrop add it under "dragHandle".
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
