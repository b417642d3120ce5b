/*
 * Builds the drag-and-drop options of a columnrange series as a Hashtable that holds only what
 * differs from the constructor's defaults. Scalar properties are compared with their _DefaultValue
 * twins. The nested DragHandle and GuideBox report through their own IsDirty and are embedded as
 * nested tables. CustomFields are merged last, and the result is cached in h, so IsDirty,
 * ToHashtable and ToJSON share one build.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Drag and drop settings for the series points.
    public class PlotOptionsColumnrangeDragDrop : BaseObject
    {
        /// <summary>
        /// Cache of the built options. Once it holds an entry, ToHashtable returns it as it is and
        /// does not read the properties again.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDragDrop object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDragDrop()
        {
            // Each chained assignment gives a property and its _DefaultValue the same starting
            // value, so an untouched property compares equal and is left out of the output.
            DraggableHigh_DefaultValue = 
            DraggableHigh = true;
            DraggableLow_DefaultValue = 
            DraggableLow = true;
            DraggableX_DefaultValue = 
            DraggableX = null;
            DraggableY_DefaultValue = 
            DraggableY = null;
            // DragHandle and its default point to the same instance and are never compared.
            // ToHashtable asks the nested object's IsDirty instead, so edits made through
            // DragHandle's own properties are still picked up.
            DragHandle_DefaultValue = 
            DragHandle = new PlotOptionsColumnrangeDragDropDragHandle();
            DragMaxX_DefaultValue = 
            DragMaxX = null;
            DragMaxY_DefaultValue = 
            DragMaxY = null;
            DragMinX_DefaultValue = 
            DragMinX = null;
            DragMinY_DefaultValue = 
            DragMinY = null;
            DragPrecisionX_DefaultValue = 
            DragPrecisionX = 0;
            DragPrecisionY_DefaultValue = 
            DragPrecisionY = 0;
            // Example: DragSensitivity starts at 2. Setting it to 5 adds "dragSensitivity": 5,
            // while setting it back to 2 adds nothing, since Nullable<double> != compares the
            // values.
            DragSensitivity_DefaultValue = 
            DragSensitivity = 2;
            GroupBy_DefaultValue = 
            GroupBy = "";
            GuideBox_DefaultValue = 
            GuideBox = new PlotOptionsColumnrangeDragDropGuideBox();
            LiveRedraw_DefaultValue = 
            LiveRedraw = true;
            CustomFields = new Hashtable();
        }

        public Nullable<bool> DraggableHigh { get; set; }
        private Nullable<bool> DraggableHigh_DefaultValue { get; set; }

        public Nullable<bool> DraggableLow { get; set; }
        private Nullable<bool> DraggableLow_DefaultValue { get; set; }

        public Nullable<bool> DraggableX { get; set; }
        private Nullable<bool> DraggableX_DefaultValue { get; set; }

        public Nullable<bool> DraggableY { get; set; }
        private Nullable<bool> DraggableY_DefaultValue { get; set; }

        public PlotOptionsColumnrangeDragDropDragHandle DragHandle { get; set; }
        private PlotOptionsColumnrangeDragDropDragHandle DragHandle_DefaultValue { get; set; }

        public Nullable<double> DragMaxX { get; set; }
        private Nullable<double> DragMaxX_DefaultValue { get; set; }

        public Nullable<double> DragMaxY { get; set; }
        private Nullable<double> DragMaxY_DefaultValue { get; set; }

        public Nullable<double> DragMinX { get; set; }
        private Nullable<double> DragMinX_DefaultValue { get; set; }

        public Nullable<double> DragMinY { get; set; }
        private Nullable<double> DragMinY_DefaultValue { get; set; }

        public Nullable<double> DragPrecisionX { get; set; }
        private Nullable<double> DragPrecisionX_DefaultValue { get; set; }

        public Nullable<double> DragPrecisionY { get; set; }
        private Nullable<double> DragPrecisionY_DefaultValue { get; set; }

        public Nullable<double> DragSensitivity { get; set; }
        private Nullable<double> DragSensitivity_DefaultValue { get; set; }

        public String GroupBy { get; set; }
        private String GroupBy_DefaultValue { get; set; }

        public PlotOptionsColumnrangeDragDropGuideBox GuideBox { get; set; }
        private PlotOptionsColumnrangeDragDropGuideBox GuideBox_DefaultValue { get; set; }

        public Nullable<bool> LiveRedraw { get; set; }
        private Nullable<bool> LiveRedraw_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // This return stops a second call from adding the same keys again. IsDirty calls this
            // method, the caller may then call it again, and Hashtable.Add throws on a duplicate
            // key.
            if (h.Count > 0)
            {
                return h;
            }

            // The lifted != treats null as a value. With the default true, setting false or null
            // both differ, so null is written as "draggableHigh": null rather than dropped.
            if (DraggableHigh != DraggableHigh_DefaultValue)
            {
                h.Add("draggableHigh", DraggableHigh);
            }

            if (DraggableLow != DraggableLow_DefaultValue)
            {
                h.Add("draggableLow", DraggableLow);
            }

            if (DraggableX != DraggableX_DefaultValue)
            {
                h.Add("draggableX", DraggableX);
            }

            if (DraggableY != DraggableY_DefaultValue)
            {
                h.Add("draggableY", DraggableY);
            }

            // IsDirty builds and caches the nested table, so the ToHashtable call below returns
            // that same table. An empty nested table leaves "dragHandle" out.
            if (DragHandle.IsDirty(highcharts))
            {
                h.Add("dragHandle", DragHandle.ToHashtable(highcharts));
            }
            if (DragMaxX != DragMaxX_DefaultValue)
            {
                h.Add("dragMaxX", DragMaxX);
            }

            if (DragMaxY != DragMaxY_DefaultValue)
            {
                h.Add("dragMaxY", DragMaxY);
            }

            if (DragMinX != DragMinX_DefaultValue)
            {
                h.Add("dragMinX", DragMinX);
            }

            if (DragMinY != DragMinY_DefaultValue)
            {
                h.Add("dragMinY", DragMinY);
            }

            if (DragPrecisionX != DragPrecisionX_DefaultValue)
            {
                h.Add("dragPrecisionX", DragPrecisionX);
            }

            if (DragPrecisionY != DragPrecisionY_DefaultValue)
            {
                h.Add("dragPrecisionY", DragPrecisionY);
            }

            if (DragSensitivity != DragSensitivity_DefaultValue)
            {
                h.Add("dragSensitivity", DragSensitivity);
            }

            if (GroupBy != GroupBy_DefaultValue)
            {
                h.Add("groupBy", GroupBy);
            }

            if (GuideBox.IsDirty(highcharts))
            {
                h.Add("guideBox", GuideBox.ToHashtable(highcharts));
            }
            if (LiveRedraw != LiveRedraw_DefaultValue)
            {
                h.Add("liveRedraw", LiveRedraw);
            }

            // Custom fields are merged after every named option. If a named option already wrote a
            // key, its value is kept and the custom entry with that key is skipped.
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField)) {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Reads only the cache. Until ToHashtable or IsDirty has filled h, this returns an
            // empty string rather than "{}".
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // True when at least one option differs from its default or a custom field is set.
            // Building the table here also fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
