/*
 * Turns the drag handle settings of a line series point into a Hashtable of chart option names,
 * writing only properties that differ from their constructor defaults and then merging
 * CustomFields. The parent drag-drop object calls IsDirty, then ToHashtable, and both return the
 * same cached table stored in h.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesDataDragDropDragHandle : BaseObject {
        /// <summary>
        /// Once this holds an entry, ToHashtable returns it without rereading the properties, so
        /// later edits are ignored.
        /// </summary>
        Hashtable h = new Hashtable();


        public LineSeriesDataDragDropDragHandle() {
            ClassName = ClassName_DefaultValue = "highcharts-drag-handle";
            Color = Color_DefaultValue = "#fff";
            LineColor = LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
            // The defaults are concrete values, so assigning the same value writes nothing. For
            // example, ZIndex 901 is omitted, while 902 gives "zIndex": 902.
            LineWidth = LineWidth_DefaultValue = 1D;
            ZIndex = ZIndex_DefaultValue = 901D;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A class name for handles for CSS styling.
        /// </summary>
        public System.String ClassName { get; set; }
        private System.String ClassName_DefaultValue { get; set; }

        /// <summary>
        /// Point handle fill color.
        /// </summary>
        public System.String Color { get; set; }
        private System.String Color_DefaultValue { get; set; }

        /// <summary>
        /// Point handle stroke color, set to `none` to disable.
        /// </summary>
        public System.String LineColor { get; set; }
        private System.String LineColor_DefaultValue { get; set; }

        /// <summary>
        /// Point handle stroke width, set to `0` to disable.
        /// </summary>
        public System.Double? LineWidth { get; set; }
        private System.Double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// The z index of the handles. Handles with a greater z index are
        /// brought to the front
        /// </summary>
        public System.Double? ZIndex { get; set; }
        private System.Double? ZIndex_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0)
                return h;

            if ((ClassName != ClassName_DefaultValue)) {
                h.Add("className", ClassName);
            }

            if ((Color != Color_DefaultValue)) {
                h.Add("color", Color);
            }

            if ((LineColor != LineColor_DefaultValue)) {
                h.Add("lineColor", LineColor);
            }

            // A null LineWidth differs from 1 and is written as an explicit null entry, not left
            // out.
            if ((LineWidth != LineWidth_DefaultValue)) {
                h.Add("lineWidth", LineWidth);
            }

            if ((ZIndex != ZIndex_DefaultValue)) {
                h.Add("zIndex", ZIndex);
            }

            // Merged last, so a custom key that matches a property key already written, such as
            // "color", is skipped.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes the cache as it stands, which is an empty string when nothing differed from
        /// the defaults or no build has run.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts) {
            var h = ToHashtable(highcharts);
            return (h.Count > 0);
        }
    }
}
