namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>Data drag and drop allows the user to move points and adjust their values by dragging and dropping. </summary>
    public class PlotOptionsScatterDragDrop : BaseObject
    {
        /// <summary>
        /// Caches the table built by the first ToHashtable call that yields any entries. After
        /// that, later property changes are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Builds the table of options that differ from the values set in the constructor. Nested
        /// option objects are added only when they report themselves dirty, so an untouched subtree
        /// adds no key.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table is rebuilt on every call. A non-empty one is returned as is, because
            // adding the same keys again would make Hashtable.Add throw on duplicates.
            if (h.Count > 0) {
                return h;
            }
            // Nullable comparison treats null as equal to null. An unset DraggableX (null) is
            // therefore skipped, while true or false is emitted.
            if (this.DraggableX != DraggableX_DefaultValue) {
                h.Add("draggableX", this.DraggableX);
            }
            
            if (this.DraggableY != DraggableY_DefaultValue) {
                h.Add("draggableY", this.DraggableY);
            }
            
            // IsDirty builds and caches the child's table. The following ToHashtable call then
            // returns that same cached instance.
            if(this.DragHandle.IsDirty(highcharts)) {
				h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts));
			}
            
            if (this.DragMaxX != DragMaxX_DefaultValue) {
                h.Add("dragMaxX", this.DragMaxX);
            }
            
            if (this.DragMaxY != DragMaxY_DefaultValue) {
                h.Add("dragMaxY", this.DragMaxY);
            }
            
            if (this.DragMinX != DragMinX_DefaultValue) {
                h.Add("dragMinX", this.DragMinX);
            }
            
            if (this.DragMinY != DragMinY_DefaultValue) {
                h.Add("dragMinY", this.DragMinY);
            }
            
            // The default is 0, so explicitly setting 0 emits nothing, while null differs from 0
            // and is emitted as null.
            if (this.DragPrecisionX != DragPrecisionX_DefaultValue) {
                h.Add("dragPrecisionX", this.DragPrecisionX);
            }
            
            if (this.DragPrecisionY != DragPrecisionY_DefaultValue) {
                h.Add("dragPrecisionY", this.DragPrecisionY);
            }
            
            // The default is 2. Any other value, including null, is written out.
            if (this.DragSensitivity != DragSensitivity_DefaultValue) {
                h.Add("dragSensitivity", this.DragSensitivity);
            }
            
            // Strings compare by value here. Setting GroupBy back to an empty string counts as
            // unset.
            if (this.GroupBy != GroupBy_DefaultValue) {
                h.Add("groupBy", this.GroupBy);
            }
            
            // DragHandle and GuideBox defaults hold the very instance created in the constructor.
            // Assigning a new object still relies on IsDirty, not on reference inequality.
            if(this.GuideBox.IsDirty(highcharts)) {
				h.Add("guideBox", this.GuideBox.ToHashtable(highcharts));
			}
            
            if (this.LiveRedraw != LiveRedraw_DefaultValue) {
                h.Add("liveRedraw", this.LiveRedraw);
            }
            // Custom fields are merged last and never override a key already produced by a typed
            // property. For example, a custom "liveRedraw" is dropped if LiveRedraw was set to
            // false.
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
        /// Serializes only the cached table, so it returns an empty string unless ToHashtable or
        /// IsDirty has already filled it.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Has the side effect of building and caching the table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }

        /// <summary>Whether to allow dragging along the X axis.</summary>
        public System.Nullable<bool> DraggableX { get; set; }
        private System.Nullable<bool> DraggableX_DefaultValue { get; set; }

        /// <summary>Whether to allow dragging along the Y axis.</summary>
        public System.Nullable<bool> DraggableY { get; set; }
        private System.Nullable<bool> DraggableY_DefaultValue { get; set; }

        /// <summary>Options for the drag handles. </summary>
        public PlotOptionsScatterDragDropDragHandle DragHandle { get; set; }
        private PlotOptionsScatterDragDropDragHandle DragHandle_DefaultValue { get; set; }

        /// <summary>Max position for horizontal drag.</summary>
        public System.Nullable<double> DragMaxX { get; set; }
        private System.Nullable<double> DragMaxX_DefaultValue { get; set; }

        /// <summary>Max position for vertical drag.</summary>
        public System.Nullable<double> DragMaxY { get; set; }
        private System.Nullable<double> DragMaxY_DefaultValue { get; set; }

        /// <summary>Min position for horizontal drag.</summary>
        public System.Nullable<double> DragMinX { get; set; }
        private System.Nullable<double> DragMinX_DefaultValue { get; set; }

        /// <summary>Min position for vertical drag.</summary>
        public System.Nullable<double> DragMinY { get; set; }
        private System.Nullable<double> DragMinY_DefaultValue { get; set; }

        /// <summary>Precision of horizontal drag.</summary>
        public System.Nullable<double> DragPrecisionX { get; set; }
        private System.Nullable<double> DragPrecisionX_DefaultValue { get; set; }

        /// <summary>Precision of vertical drag.</summary>
        public System.Nullable<double> DragPrecisionY { get; set; }
        private System.Nullable<double> DragPrecisionY_DefaultValue { get; set; }

        /// <summary>After this number of pixels, the user is considered to drag the point. Prior to that it's considered a click.</summary>
        public System.Nullable<double> DragSensitivity { get; set; }
        private System.Nullable<double> DragSensitivity_DefaultValue { get; set; }

        /// <summary>Name of the point property by which points are grouped when dragged.</summary>
        public string GroupBy { get; set; }
        private string GroupBy_DefaultValue { get; set; }

        /// <summary>Options for the guide box displayed while dragging.</summary>
        public PlotOptionsScatterDragDropGuideBox GuideBox { get; set; }
        private PlotOptionsScatterDragDropGuideBox GuideBox_DefaultValue { get; set; }

        /// <summary>Live redraw of points while drag.</summary>
        public System.Nullable<bool> LiveRedraw { get; set; }
        private System.Nullable<bool> LiveRedraw_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each property starts equal to its private default. Only properties later assigned a
        /// different value reach the output.
        /// </summary>
        public PlotOptionsScatterDragDrop()
        {
            DraggableX = DraggableX_DefaultValue = null;
			DraggableY = DraggableY_DefaultValue = null;
			DragHandle = DragHandle_DefaultValue = new PlotOptionsScatterDragDropDragHandle();
			DragMaxX = DragMaxX_DefaultValue = null;
			DragMaxY = DragMaxY_DefaultValue = null;
			DragMinX = DragMinX_DefaultValue = null;
			DragMinY = DragMinY_DefaultValue = null;
			DragPrecisionX = DragPrecisionX_DefaultValue = 0;
			DragPrecisionY = DragPrecisionY_DefaultValue = 0;
			DragSensitivity = DragSensitivity_DefaultValue = 2;
			GroupBy = GroupBy_DefaultValue = "";
			GuideBox = GuideBox_DefaultValue = new PlotOptionsScatterDragDropGuideBox();
			LiveRedraw = LiveRedraw_DefaultValue = true;
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
