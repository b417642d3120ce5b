/*
 * Gathers the drag-and-drop options of a bullet series data point into a Hashtable that
 * BulletSeriesData places under "dragDrop" when IsDirty finds entries. Each scalar is compared
 * with the default stored by the constructor, the nested DragHandle and GuideBox objects
 * contribute only when their own IsDirty reports content, and CustomFields fill in any remaining
 * keys. As in the other option classes, the first non-empty build is cached in h, so later
 * property changes do not reach ToHashtable or ToJSON.
 */
using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesDataDragDrop : BaseObject
    {
        private Hashtable h = new Hashtable();
        public BulletSeriesDataDragDrop() {
            // The draggable flags and the drag limits default to null, so any value set on them,
            // including false or 0, is emitted.
            DraggableX = this.DraggableX_DefaultValue = null;
            DraggableY = this.DraggableY_DefaultValue = null;
            DragHandle = this.DragHandle_DefaultValue = new BulletSeriesDataDragDropDragHandle();
            DragMaxX = this.DragMaxX_DefaultValue = null;
            DragMaxY = this.DragMaxY_DefaultValue = null;
            DragMinX = this.DragMinX_DefaultValue = null;
            DragMinY = this.DragMinY_DefaultValue = null;
            // Precision defaults to 0 and sensitivity to 2, so only other values are emitted: e.g.
            // DragSensitivity = 2 adds nothing, DragSensitivity = 5 adds "dragSensitivity": 5, and
            // null also differs and is written as null.
            DragPrecisionX = this.DragPrecisionX_DefaultValue = 0;
            DragPrecisionY = this.DragPrecisionY_DefaultValue = 0;
            DragSensitivity = this.DragSensitivity_DefaultValue = 2;
            GroupBy = this.GroupBy_DefaultValue = "";
            GuideBox = this.GuideBox_DefaultValue = new BulletSeriesDataDragDropGuideBox();
            // LiveRedraw defaults to true, so false or null is emitted.
            LiveRedraw = this.LiveRedraw_DefaultValue = true;
            CustomFields = new Hashtable();
        }
        public bool? DraggableX { get; set; }
        private bool? DraggableX_DefaultValue { get; set; }
        public bool? DraggableY { get; set; }
        private bool? DraggableY_DefaultValue { get; set; }
        public BulletSeriesDataDragDropDragHandle DragHandle { get; set; }
        private BulletSeriesDataDragDropDragHandle DragHandle_DefaultValue { get; set; }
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
        public BulletSeriesDataDragDropGuideBox GuideBox { get; set; }
        private BulletSeriesDataDragDropGuideBox GuideBox_DefaultValue { get; set; }
        public bool? LiveRedraw { get; set; }
        private bool? LiveRedraw_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (DraggableX != DraggableX_DefaultValue) { h.Add("draggableX", DraggableX); }
            if (DraggableY != DraggableY_DefaultValue) { h.Add("draggableY", DraggableY); }
            // IsDirty builds and caches the nested table, so the ToHashtable call right after it
            // returns that same table instead of rebuilding.
            if (DragHandle.IsDirty(highcharts)) { h.Add("dragHandle", DragHandle.ToHashtable(highcharts)); }
            if (DragMaxX != DragMaxX_DefaultValue) { h.Add("dragMaxX", DragMaxX); }
            if (DragMaxY != DragMaxY_DefaultValue) { h.Add("dragMaxY", DragMaxY); }
            if (DragMinX != DragMinX_DefaultValue) { h.Add("dragMinX", DragMinX); }
            if (DragMinY != DragMinY_DefaultValue) { h.Add("dragMinY", DragMinY); }
            if (DragPrecisionX != DragPrecisionX_DefaultValue) { h.Add("dragPrecisionX", DragPrecisionX); }
            if (DragPrecisionY != DragPrecisionY_DefaultValue) { h.Add("dragPrecisionY", DragPrecisionY); }
            if (DragSensitivity != DragSensitivity_DefaultValue) { h.Add("dragSensitivity", DragSensitivity); }
            if (GroupBy != GroupBy_DefaultValue) { h.Add("groupBy", GroupBy); }
            if (GuideBox.IsDirty(highcharts)) { h.Add("guideBox", GuideBox.ToHashtable(highcharts)); }
            if (LiveRedraw != LiveRedraw_DefaultValue) { h.Add("liveRedraw", LiveRedraw); }
            // Custom fields are added last and only for unused keys, so a custom "groupBy" cannot
            // override the GroupBy property once that property has been emitted.
            if (CustomFields.Count > 0) { foreach (var key in CustomFields.Keys) { if (!h.ContainsKey(key)) { h.Add(key, CustomFields[key]); } } }
            return h;
        }
        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has produced entries, since it
        /// serializes only the cache.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
