using System;
using System.Linq;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Drag-and-drop options for pie data points. Scalars are compared with the constructor
    /// defaults. DragHandle and GuideBox are emitted only when their own tables are non-empty.
    /// </summary>
    public class PieSeriesDataDragDrop : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PieSeriesDataDragDrop()
        {
            bool? B = null;
            this.DraggableX_DefaultValue = this.DraggableX = B;
            this.DraggableY_DefaultValue = this.DraggableY = B;
            this.DragHandle = this.DragHandle_DefaultValue = new PieSeriesDataDragDropDragHandle();
            double? Od = null;
            String S;
            // Bounds default to null, so no min or max is emitted unless set. Nothing here checks
            // a min against its max.
            this.DragMaxX_DefaultValue = this.DragMaxX = Od;
            this.DragMaxY_DefaultValue = this.DragMaxY = Od;
            this.DragMinX_DefaultValue = this.DragMinX = Od;
            this.DragMinY_DefaultValue = this.DragMinY = Od;
            // Precision defaults to 0 and sensitivity to 2, so assigning exactly 0 or 2 emits
            // nothing. A precision of 0.5 would emit "dragPrecisionX": 0.5.
            this.DragPrecisionX_DefaultValue = this.DragPrecisionX = 0D;
            this.DragPrecisionY_DefaultValue = this.DragPrecisionY = 0D;
            this.DragSensitivity_DefaultValue = this.DragSensitivity = ((double)2);
            this.GroupBy_DefaultValue = this.GroupBy = S = "";
            this.GuideBox = this.GuideBox_DefaultValue = new PieSeriesDataDragDropGuideBox();
            // LiveRedraw defaults to true, so only false or null is emitted.
            bool? A = true;
            this.LiveRedraw_DefaultValue = this.LiveRedraw = A;
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Enable dragging in the X dimension.
        /// </summary>
        public bool? DraggableX { get; set; }
        private bool? DraggableX_DefaultValue { get; set; }
        /// <summary>
        /// Enable dragging in the Y dimension.
        /// </summary>
        public bool? DraggableY { get; set; }
        private bool? DraggableY_DefaultValue { get; set; }
        /// <summary>
        /// Options for the dragHandle graphic which is added to the data label or
        /// tooltip. Requires `dataLabels.enabled` to be `true`, or a tooltip option
        /// such as `tooltip.pointFormat` to be defined.
        /// </summary>
        public PieSeriesDataDragDropDragHandle DragHandle { get; set; }
        private PieSeriesDataDragDropDragHandle DragHandle_DefaultValue { get; set; }
        /// <summary>
        /// Max allowed X value for the point on drag.
        /// </summary>
        public double? DragMaxX { get; set; }
        private double? DragMaxX_DefaultValue { get; set; }
        /// <summary>
        /// Max allowed Y value for the point on drag.
        /// </summary>
        public double? DragMaxY { get; set; }
        private double? DragMaxY_DefaultValue { get; set; }
        /// <summary>
        /// Min allowed X value for the point on drag.
        /// </summary>
        public double? DragMinX { get; set; }
        private double? DragMinX_DefaultValue { get; set; }
        /// <summary>
        /// Min allowed Y value for the point on drag.
        /// </summary>
        public double? DragMinY { get; set; }
        private double? DragMinY_DefaultValue { get; set; }
        /// <summary>
        /// Set the precision for X while dragging point. Used for rounding data
        /// after drag was ended. Set 0 for rounding to integers (defaults to 0).
        /// </summary>
        public double? DragPrecisionX { get; set; }
        private double? DragPrecisionX_DefaultValue { get; set; }
        /// <summary>
        /// Set the precision for Y while dragging point. Used for rounding data
        /// after drag was ended. Set 0 for rounding to integers (defaults to 0).
        /// </summary>
        public double? DragPrecisionY { get; set; }
        private double? DragPrecisionY_DefaultValue { get; set; }
        /// <summary>
        /// Set options for dragging, in terms of pixels per value.
        /// </summary>
        public double? DragSensitivity { get; set; }
        private double? DragSensitivity_DefaultValue { get; set; }
        /// <summary>
        /// Add a group to one or more points so that the points move together when
        /// one of them is dragged.
        /// </summary>
        public string GroupBy { get; set; }
        private string GroupBy_DefaultValue { get; set; }
        /// <summary>
        /// Options for the guide box, which annotates the range to which the point
        /// can be dragged, when the point is dragged. Requires either an x axis or
        /// y axis to be defined, and dragging to be enabled in this dimension.
        /// </summary>
        public PieSeriesDataDragDropGuideBox GuideBox { get; set; }
        private PieSeriesDataDragDropGuideBox GuideBox_DefaultValue { get; set; }
        /// <summary>
        /// Enable the annotation to redraw while dragging the point.
        /// </summary>
        public bool? LiveRedraw { get; set; }
        private bool? LiveRedraw_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cache stops a second call from IsDirty or the parent from adding the
            // same keys again, which would throw.
            if (this.h.Count > 0)
                return this.h;
            if (this.DraggableX != this.DraggableX_DefaultValue)
                this.h.Add("draggableX", this.DraggableX);
            if (this.DraggableY != this.DraggableY_DefaultValue)
                this.h.Add("draggableY", this.DraggableY);
            // DragHandle must not be null. Its IsDirty call fills its cache, and the ToHashtable
            // right after returns that same table.
            if (this.DragHandle.IsDirty(highcharts))
                this.h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts));
            if (this.DragMaxX != this.DragMaxX_DefaultValue)
                this.h.Add("dragMaxX", this.DragMaxX);
            if (this.DragMaxY != this.DragMaxY_DefaultValue)
                this.h.Add("dragMaxY", this.DragMaxY);
            if (this.DragMinX != this.DragMinX_DefaultValue)
                this.h.Add("dragMinX", this.DragMinX);
            if (this.DragMinY != this.DragMinY_DefaultValue)
                this.h.Add("dragMinY", this.DragMinY);
            if (this.DragPrecisionX != this.DragPrecisionX_DefaultValue)
                this.h.Add("dragPrecisionX", this.DragPrecisionX);
            if (this.DragPrecisionY != this.DragPrecisionY_DefaultValue)
                this.h.Add("dragPrecisionY", this.DragPrecisionY);
            if (this.DragSensitivity != this.DragSensitivity_DefaultValue)
                this.h.Add("dragSensitivity", this.DragSensitivity);
            // The empty string is the default, so GroupBy = "" emits no "groupBy" key.
            if (this.GroupBy != this.GroupBy_DefaultValue)
                this.h.Add("groupBy", this.GroupBy);
            // GuideBox must not be null, and it is emitted only if its Default state or custom
            // fields hold anything.
            if (this.GuideBox.IsDirty(highcharts))
                this.h.Add("guideBox", this.GuideBox.ToHashtable(highcharts));
            if (this.LiveRedraw != this.LiveRedraw_DefaultValue)
                this.h.Add("liveRedraw", this.LiveRedraw);
            // Named settings take precedence over custom fields with the same key.
            if (this.CustomFields.Count > 0)
                foreach (Object k in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(k))
                        this.h.Add(k, this.CustomFields[k]);
            return this.h;
        }
        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled the table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
