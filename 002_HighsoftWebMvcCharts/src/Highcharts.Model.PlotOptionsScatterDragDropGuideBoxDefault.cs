namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>Style options for the guide box default state.</summary>
    public class PlotOptionsScatterDragDropGuideBoxDefault : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Collects the guide box's default-state styles that differ from the constructor values.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the table is frozen. Edits made after the first non-empty build are not
            // serialized.
            if (h.Count > 0) {
                return h;
            }
            if (this.ClassName != ClassName_DefaultValue) {
                h.Add("className", this.ClassName);
            }
            
            if (this.Color != Color_DefaultValue) {
                h.Add("color", this.Color);
            }
            
            if (this.Cursor != Cursor_DefaultValue) {
                h.Add("cursor", this.Cursor);
            }
            
            if (this.LineColor != LineColor_DefaultValue) {
                h.Add("lineColor", this.LineColor);
            }
            
            // The default is 1. A value of 1.0 is equal to it and omitted, while 2 is emitted as
            // 2.
            if (this.LineWidth != LineWidth_DefaultValue) {
                h.Add("lineWidth", this.LineWidth);
            }
            
            // The default is 900. Any other number, or null, is written.
            if (this.ZIndex != ZIndex_DefaultValue) {
                h.Add("zIndex", this.ZIndex);
            }
            // Custom keys fill gaps only. For example, a custom "cursor" is skipped when Cursor
            // was changed from "move".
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
        /// Returns an empty string when the cached table is empty or not yet built.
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

        /// <summary>CSS class name of the guide box in its default state.</summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>Fill color or background of guide box in default state.</summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>Cursor shown over the guide box.</summary>
        public string Cursor { get; set; }
        private string Cursor_DefaultValue { get; set; }

        /// <summary>Stroke color of the guide box.</summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>Stroke width of the guide box.</summary>
        public System.Nullable<double> LineWidth { get; set; }
        private System.Nullable<double> LineWidth_DefaultValue { get; set; }

        /// <summary>The `z-index` for the guide box.</summary>
        public System.Nullable<double> ZIndex { get; set; }
        private System.Nullable<double> ZIndex_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Every style starts at its default, so a fresh instance reports not dirty.
        /// </summary>
        public PlotOptionsScatterDragDropGuideBoxDefault()
        {
            ClassName = ClassName_DefaultValue = "highcharts-drag-box-default";
			Color = Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
			Cursor = Cursor_DefaultValue = "move";
			LineColor = LineColor_DefaultValue = "#888";
			LineWidth = LineWidth_DefaultValue = 1;
			ZIndex = ZIndex_DefaultValue = 900;
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
