/*
 * Builds the drag-and-drop options of a polygon series as a Hashtable holding only the settings
 * that differ from their defaults. The DragHandle and GuideBox sub-objects are included as nested
 * tables when their own IsDirty is true, and custom keys are merged last. Each scalar property
 * starts equal to its private default twin. The first non-empty build is cached in h and returned
 * on later calls. ToJSON serializes only that cache, so ToHashtable or IsDirty must run before it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc;
    
    public class PolygonSeriesDragDrop : BaseObject
    {
        /// <summary>
        /// Cache of the built table: once filled, later property changes are not emitted.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public PolygonSeriesDragDrop()
        {
            // The draggable flags and drag bounds default to null, so any value, including false
            // or 0, is emitted. For example, DragMinY = 0 gives "dragMinY": 0.
            DraggableX_DefaultValue = null;
            DraggableX = null;
            DraggableY_DefaultValue = null;
            DraggableY = null;
            DragHandle = DragHandle_DefaultValue = new PolygonSeriesDragDropDragHandle();
            DragMaxX_DefaultValue = null;
            DragMaxX = null;
            DragMaxY_DefaultValue = null;
            DragMaxY = null;
            DragMinX_DefaultValue = null;
            DragMinX = null;
            DragMinY_DefaultValue = null;
            DragMinY = null;
            // Precision defaults to 0 and sensitivity to 2; only other values, or null, are
            // emitted.
            DragPrecisionX_DefaultValue = 0;
            DragPrecisionX = 0;
            DragPrecisionY_DefaultValue = 0;
            DragPrecisionY = 0;
            DragSensitivity_DefaultValue = 2;
            DragSensitivity = 2;
            GroupBy_DefaultValue = "";
            GroupBy = GroupBy_DefaultValue;
            GuideBox = GuideBox_DefaultValue = new PolygonSeriesDragDropGuideBox();
            // LiveRedraw defaults to true, so only false or null is emitted.
            LiveRedraw_DefaultValue = true;
            LiveRedraw = true;
            
            CustomFields = new System.Collections.Hashtable();
        }
        
        public bool? DraggableX { get; set; }
        private bool? DraggableX_DefaultValue { get; set; }
        public bool? DraggableY { get; set; }
        private bool? DraggableY_DefaultValue { get; set; }
        public PolygonSeriesDragDropDragHandle DragHandle { get; set; }
        private PolygonSeriesDragDropDragHandle DragHandle_DefaultValue { get; set; }
        public double? DragMaxX { get; set; }
        private double? DragMaxX_DefaultValue { get; set; }
        public double? DragMaxY { get; set; }
        private double? DragMaxY_DefaultValue { get; set; }
        public double? DragMinX { get; set; }
        private double? DragMinX_DefaultValue { get; set; }
        public double? DragMinY { get; set; }
        private double? DragMinY_DefaultValue { get; set; }
        public double? DragPrecisionX { get; set; }
        private double? DragPrecisionX_DefaultValue { get; set; }
        public double? DragPrecisionY { get; set; }
        private double? DragPrecisionY_DefaultValue { get; set; }
        public double? DragSensitivity { get; set; }
        private double? DragSensitivity_DefaultValue { get; set; }
        public string GroupBy { get; set; }
        private string GroupBy_DefaultValue { get; set; }
        public PolygonSeriesDragDropGuideBox GuideBox { get; set; }
        private PolygonSeriesDragDropGuideBox GuideBox_DefaultValue { get; set; }
        public bool? LiveRedraw { get; set; }
        private bool? LiveRedraw_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (DraggableX != DraggableX_DefaultValue)
            {
                h.Add("draggableX", DraggableX);
            }
            if (DraggableY != DraggableY_DefaultValue)
            {
                h.Add("draggableY", DraggableY);
            }
            // DragHandle and GuideBox are tested through IsDirty, which builds and caches their
            // tables, so neither may be null; the ToHashtable call that follows returns the cached
            // table.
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
            // For example, DragPrecisionX 0.5 emits "dragPrecisionX": 0.5, while 0 emits nothing.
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
            // Custom keys only fill gaps: with DragSensitivity 5 and
            // CustomFields["dragSensitivity"] = 8 the output holds 5, but with DragSensitivity
            // left at 2 the custom 8 is emitted.
            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // A false result leaves the cache empty, so the next call rebuilds from current
            // values.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
