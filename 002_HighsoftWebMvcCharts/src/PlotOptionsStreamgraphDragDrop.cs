/*
 * Collects drag-and-drop settings for streamgraph points and builds a table of the changed values,
 * nesting the tables of a DragHandle object and a GuideBox object. A scalar setting is emitted
 * when it differs from the value set in the constructor. Each nested object is emitted only when
 * its own IsDirty finds a change, and its table is then stored as a value in this one. The first
 * non-empty build is cached in h and reused by IsDirty, ToJSON and later ToHashtable calls.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsStreamgraphDragDrop : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphDragDrop()
        {
            this.DraggableX = this.DraggableX_DefaultValue = null;
            this.DraggableY = this.DraggableY_DefaultValue = null;
            // Nested defaults are compared by content through IsDirty, not by reference, so
            // replacing DragHandle or GuideBox with a fresh default instance emits nothing.
            // Setting either one to null makes ToHashtable throw when it calls IsDirty.
            this.DragHandle = this.DragHandle_DefaultValue = new PlotOptionsStreamgraphDragDropDragHandle();
            this.DragMaxX = this.DragMaxX_DefaultValue = null;
            this.DragMaxY = this.DragMaxY_DefaultValue = null;
            this.DragMinX = this.DragMinX_DefaultValue = null;
            this.DragMinY = this.DragMinY_DefaultValue = null;
            // Nullable doubles compare by value: with the sensitivity default of 2,
            // DragSensitivity = 3 emits "dragSensitivity": 3, while setting it back to 2 is
            // skipped.
            this.DragPrecisionX = this.DragPrecisionX_DefaultValue = 0;
            this.DragPrecisionY = this.DragPrecisionY_DefaultValue = 0;
            this.DragSensitivity = this.DragSensitivity_DefaultValue = 2;
            // GroupBy starts as an empty string, so any non-empty text, or null, is emitted.
            this.GroupBy = this.GroupBy_DefaultValue = "";
            this.GuideBox = this.GuideBox_DefaultValue = new PlotOptionsStreamgraphDragDropGuideBox();
            this.LiveRedraw = this.LiveRedraw_DefaultValue = true;
            CustomFields = new Hashtable();
        }

        public bool? DraggableX { get; set; }

        private bool? DraggableX_DefaultValue { get; set; }

        public bool? DraggableY { get; set; }

        private bool? DraggableY_DefaultValue { get; set; }

        public PlotOptionsStreamgraphDragDropDragHandle DragHandle { get; set; }

        private PlotOptionsStreamgraphDragDropDragHandle DragHandle_DefaultValue { get; set; }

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

        public PlotOptionsStreamgraphDragDropGuideBox GuideBox { get; set; }

        private PlotOptionsStreamgraphDragDropGuideBox GuideBox_DefaultValue { get; set; }

        public bool? LiveRedraw { get; set; }

        private bool? LiveRedraw_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once something has been emitted, the cached table is returned. An empty result is
            // rebuilt on every call, so IsDirty keeps checking until the first change appears.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.DraggableX != this.DraggableX_DefaultValue) { h.Add("draggableX", this.DraggableX); }
            if (this.DraggableY != this.DraggableY_DefaultValue) { h.Add("draggableY", this.DraggableY); }
            // The child's IsDirty builds and caches the child's table, so the ToHashtable call
            // that follows returns that same cached instance, which is stored here by reference.
            if (DragHandle.IsDirty(highcharts)) { h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts)); }
            if (this.DragMaxX != this.DragMaxX_DefaultValue) { h.Add("dragMaxX", this.DragMaxX); }
            if (this.DragMaxY != this.DragMaxY_DefaultValue) { h.Add("dragMaxY", this.DragMaxY); }
            if (this.DragMinX != this.DragMinX_DefaultValue) { h.Add("dragMinX", this.DragMinX); }
            if (this.DragMinY != this.DragMinY_DefaultValue) { h.Add("dragMinY", this.DragMinY); }
            if (this.DragPrecisionX != this.DragPrecisionX_DefaultValue) { h.Add("dragPrecisionX", this.DragPrecisionX); }
            if (this.DragPrecisionY != this.DragPrecisionY_DefaultValue) { h.Add("dragPrecisionY", this.DragPrecisionY); }
            if (this.DragSensitivity != this.DragSensitivity_DefaultValue) { h.Add("dragSensitivity", this.DragSensitivity); }
            if (this.GroupBy != this.GroupBy_DefaultValue) { h.Add("groupBy", this.GroupBy); }
            if (GuideBox.IsDirty(highcharts)) { h.Add("guideBox", this.GuideBox.ToHashtable(highcharts)); }
            if (this.LiveRedraw != this.LiveRedraw_DefaultValue) { h.Add("liveRedraw", this.LiveRedraw); }
            // Custom fields are merged last and only under keys not already used, so a custom
            // "dragSensitivity" is ignored when the typed property was emitted.
            if (this.CustomFields.Count > 0)
            {
                foreach (object k in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, this.CustomFields[k]);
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
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
