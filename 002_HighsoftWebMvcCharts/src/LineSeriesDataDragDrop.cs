/*
 * Turns a line series point's drag-and-drop settings into a Hashtable of chart option names. Each
 * scalar property is written only when it differs from the default assigned in the constructor.
 * The nested DragHandle and GuideBox objects are included only when their own IsDirty reports
 * content, and CustomFields are merged in last. The result is cached in the field h, which
 * ToHashtable, IsDirty and ToJSON all share, so the first build that finds anything to write fixes
 * the output for later calls.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class LineSeriesDataDragDrop : BaseObject {
        /// <summary>
        /// Shared output table. While it is empty, every ToHashtable call rebuilds from the current
        /// properties; after the first non-empty build, it is returned unchanged.
        /// </summary>
        Hashtable h = new Hashtable();


        public LineSeriesDataDragDrop() {
            DraggableX = DraggableX_DefaultValue = null;
            DraggableY = DraggableY_DefaultValue = null;
            DragHandle = DragHandle_DefaultValue = new LineSeriesDataDragDropDragHandle();
            DragMaxX = DragMaxX_DefaultValue = null;
            DragMaxY = DragMaxY_DefaultValue = null;
            DragMinX = DragMinX_DefaultValue = null;
            DragMinY = DragMinY_DefaultValue = null;
            // Zero and two are real defaults, not "unset" markers. Setting DragPrecisionX to 0 or
            // DragSensitivity to 2 writes nothing, while DragSensitivity 5 writes
            // "dragSensitivity": 5.
            DragPrecisionX = DragPrecisionX_DefaultValue = 0D;
            DragPrecisionY = DragPrecisionY_DefaultValue = 0D;
            DragSensitivity = DragSensitivity_DefaultValue = 2D;
            GroupBy = GroupBy_DefaultValue = "";
            GuideBox = GuideBox_DefaultValue = new LineSeriesDataDragDropGuideBox();
            // LiveRedraw defaults to true, so only false, or null, reaches the output. Null
            // differs from true and is written as a null entry.
            LiveRedraw = LiveRedraw_DefaultValue = true;
            CustomFields = new Hashtable();
        }


        public System.Boolean? DraggableX { get; set; }
        private System.Boolean? DraggableX_DefaultValue { get; set; }

        public System.Boolean? DraggableY { get; set; }
        private System.Boolean? DraggableY_DefaultValue { get; set; }

        public LineSeriesDataDragDropDragHandle DragHandle { get; set; }
        private LineSeriesDataDragDropDragHandle DragHandle_DefaultValue { get; set; }

        public System.Double? DragMaxX { get; set; }
        private System.Double? DragMaxX_DefaultValue { get; set; }

        public System.Double? DragMaxY { get; set; }
        private System.Double? DragMaxY_DefaultValue { get; set; }

        public System.Double? DragMinX { get; set; }
        private System.Double? DragMinX_DefaultValue { get; set; }

        public System.Double? DragMinY { get; set; }
        private System.Double? DragMinY_DefaultValue { get; set; }


        public System.Double? DragPrecisionX { get; set; }
        private System.Double? DragPrecisionX_DefaultValue { get; set; }


        public System.Double? DragPrecisionY { get; set; }
        private System.Double? DragPrecisionY_DefaultValue { get; set; }


        public System.Double? DragSensitivity { get; set; }

        private System.Double? DragSensitivity_DefaultValue { get; set; }


        public System.String GroupBy { get; set; }

        private System.String GroupBy_DefaultValue { get; set; }

        public LineSeriesDataDragDropGuideBox GuideBox { get; set; }
        private LineSeriesDataDragDropGuideBox GuideBox_DefaultValue { get; set; }

        public System.Boolean? LiveRedraw { get; set; }
        private System.Boolean? LiveRedraw_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0)
                return h;

            if ((DraggableX != DraggableX_DefaultValue)) {
                h.Add("draggableX", DraggableX);
            }

            if ((DraggableY != DraggableY_DefaultValue)) {
                h.Add("draggableY", DraggableY);
            }

            // IsDirty builds and caches the handle's table, so the ToHashtable call that follows
            // returns that same table instead of building it again.
            if (DragHandle.IsDirty(highcharts)) {
                h.Add("dragHandle", DragHandle.ToHashtable(highcharts));
            }

            // Null defaults mean any number set here is written, including 0. Setting the property
            // back to null leaves the key out.
            if ((DragMaxX != DragMaxX_DefaultValue)) {
                h.Add("dragMaxX", DragMaxX);
            }

            if ((DragMaxY != DragMaxY_DefaultValue)) {
                h.Add("dragMaxY", DragMaxY);
            }

            if ((DragMinX != DragMinX_DefaultValue)) {
                h.Add("dragMinX", DragMinX);
            }

            if ((DragMinY != DragMinY_DefaultValue)) {
                h.Add("dragMinY", DragMinY);
            }

            if ((DragPrecisionX != DragPrecisionX_DefaultValue)) {
                h.Add("dragPrecisionX", DragPrecisionX);
            }

            if ((DragPrecisionY != DragPrecisionY_DefaultValue)) {
                h.Add("dragPrecisionY", DragPrecisionY);
            }

            if ((DragSensitivity != DragSensitivity_DefaultValue)) {
                h.Add("dragSensitivity", DragSensitivity);
            }

            // String inequality is by value: an empty GroupBy is left out, while null differs from
            // "" and is written as a null entry.
            if ((GroupBy != GroupBy_DefaultValue)) {
                h.Add("groupBy", GroupBy);
            }

            if (GuideBox.IsDirty(highcharts)) {
                h.Add("guideBox", GuideBox.ToHashtable(highcharts));
            }

            if ((LiveRedraw != LiveRedraw_DefaultValue)) {
                h.Add("liveRedraw", LiveRedraw);
            }

            // Added after every property, and only for keys not already present, so a custom
            // "dragSensitivity" is ignored when DragSensitivity was changed.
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
        /// Reads only the cached table without building it, so calling this before ToHashtable or
        /// IsDirty yields an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        /// <summary>
        /// The local h shadows the field but refers to the same cached table that ToHashtable
        /// returns.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            var h = ToHashtable(highcharts);
            return (h.Count > 0);
        }
    }
}
