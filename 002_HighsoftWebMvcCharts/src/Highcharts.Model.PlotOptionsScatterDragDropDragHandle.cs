namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>Options for the drag handles. </summary>
    public class PlotOptionsScatterDragDropDragHandle : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Emits only the handle style options that differ from the constructor defaults, plus
        /// custom fields not clashing with them.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled table is reused as is. This keeps repeated calls from re-adding keys, which
            // would throw.
            if (h.Count > 0) {
                return h;
            }
            if (this.ClassName != ClassName_DefaultValue) {
                h.Add("className", this.ClassName);
            }
            
            if (this.Color != Color_DefaultValue) {
                h.Add("color", this.Color);
            }
            
            if (this.LineColor != LineColor_DefaultValue) {
                h.Add("lineColor", this.LineColor);
            }
            
            // The default is 1. Assigning null differs from 1 and is emitted as a null value.
            if (this.LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", this.LineWidth);
            }
            
            if (this.ZIndex != ZIndex_DefaultValue) {
                h.Add("zIndex", this.ZIndex);
            }
            // Typed properties take precedence. A custom field whose key matches one already added
            // is ignored.
            if (CustomFields.Count > 0) {
				foreach (var customFieldKey in CustomFields.Keys) {
					if (!h.ContainsKey(customFieldKey)) {
						h.Add(customFieldKey, CustomFields[customFieldKey]);
					}
				}
			}
            return h;
        }

        /// <summary>
        /// Returns an empty string until a ToHashtable call has produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }

        /// <summary>The class name of the drag handle element.</summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>The fill color of the drag handle.</summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>The line color of the drag handle.</summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>The line width for the drag handle.</summary>
        public System.Nullable<double> LineWidth { get; set; }
        private System.Nullable<double> LineWidth_DefaultValue { get; set; }

        /// <summary>The z index of the drag handles.</summary>
        public System.Nullable<double> ZIndex { get; set; }
        private System.Nullable<double> ZIndex_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// ClassName and the colors are compared as strings by value. Reassigning the same text
        /// therefore counts as unchanged.
        /// </summary>
        public PlotOptionsScatterDragDropDragHandle()
        {
            ClassName = ClassName_DefaultValue = "highcharts-drag-handle";
			Color = Color_DefaultValue = "#fff";
			LineColor = LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
			LineWidth = LineWidth_DefaultValue = 1;
			ZIndex = ZIndex_DefaultValue = 901;
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
