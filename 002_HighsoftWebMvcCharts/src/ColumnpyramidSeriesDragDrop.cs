/*
 * Holds the drag-and-drop options of a columnpyramid series and turns them into a Hashtable that
 * holds only the options differing from their defaults. The constructor stores each default twice,
 * once in the public property and once in a private _DefaultValue twin, and ToHashtable compares
 * the two. The nested DragHandle and GuideBox objects are judged by their own IsDirty and
 * ToHashtable. The result is cached in h on the first call that finds anything, and IsDirty fills
 * that cache as a side effect. ToJSON only serializes what the cache already holds, so ToHashtable
 * or IsDirty must run before it.
 */
using System;
using System.Collections;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesDragDrop : BaseObject
    {
        /// <summary>
        /// Cache of the written options; once it has any entry, later property changes are no
        /// longer picked up by this instance.
        /// </summary>
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesDragDrop()
        {
            System.Boolean? @DraggableX_local = null;
            this.DraggableX_DefaultValue = @DraggableX_local;
            this.DraggableX = @DraggableX_local;
            System.Boolean? @DraggableY_local = null;
            this.DraggableY_DefaultValue = @DraggableY_local;
            this.DraggableY = @DraggableY_local;
            // The property and its default share one nested instance, and the child is judged by
            // its own IsDirty. Replacing DragHandle with a fresh instance that keeps its defaults
            // therefore writes nothing, and a null DragHandle makes ToHashtable throw.
            this.DragHandle = this.DragHandle_DefaultValue = new ColumnpyramidSeriesDragDropDragHandle() {};
            System.Double? @DragMaxX_local = null;
            this.DragMaxX_DefaultValue = @DragMaxX_local;
            this.DragMaxX = @DragMaxX_local;
            System.Double? @DragMaxY_local = null;
            this.DragMaxY_DefaultValue = @DragMaxY_local;
            this.DragMaxY = @DragMaxY_local;
            System.Double? @DragMinX_local = null;
            this.DragMinX_DefaultValue = @DragMinX_local;
            this.DragMinX = @DragMinX_local;
            System.Double? @DragMinY_local = null;
            this.DragMinY_DefaultValue = @DragMinY_local;
            this.DragMinY = @DragMinY_local;
            // The precisions default to 0 and the sensitivity to 2. Setting DragSensitivity to 5
            // writes "dragSensitivity": 5, setting it back to 2 writes nothing, and setting it to
            // null writes a null value because null differs from 2.
            System.Double? @DragPrecisionX_local = 0;
            this.DragPrecisionX_DefaultValue = @DragPrecisionX_local;
            this.DragPrecisionX = @DragPrecisionX_local;
            System.Double? @DragPrecisionY_local = 0;
            this.DragPrecisionY_DefaultValue = @DragPrecisionY_local;
            this.DragPrecisionY = @DragPrecisionY_local;
            System.Double? @DragSensitivity_local = 2;
            this.DragSensitivity_DefaultValue = @DragSensitivity_local;
            this.DragSensitivity = @DragSensitivity_local;
            // GroupBy defaults to an empty string and strings compare by value, so only a
            // non-empty or null GroupBy is written.
            System.String @GroupBy_local = "";
            this.GroupBy_DefaultValue = @GroupBy_local;
            this.GroupBy = @GroupBy_local;
            this.GuideBox = this.GuideBox_DefaultValue = new ColumnpyramidSeriesDragDropGuideBox() {};
            System.Boolean? @LiveRedraw_local = true;
            this.LiveRedraw_DefaultValue = @LiveRedraw_local;
            this.LiveRedraw = @LiveRedraw_local;
            this.CustomFields = new Hashtable();
        }
        public System.Boolean? DraggableX { get; set; }
        private System.Boolean? DraggableX_DefaultValue { get; set; }
        public System.Boolean? DraggableY { get; set; }
        private System.Boolean? DraggableY_DefaultValue { get; set; }
        public ColumnpyramidSeriesDragDropDragHandle DragHandle { get; set; }
        private ColumnpyramidSeriesDragDropDragHandle DragHandle_DefaultValue { get; set; }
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
        public ColumnpyramidSeriesDragDropGuideBox GuideBox { get; set; }
        private ColumnpyramidSeriesDragDropGuideBox GuideBox_DefaultValue { get; set; }
        public System.Boolean? LiveRedraw { get; set; }
        private System.Boolean? LiveRedraw_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }



        //--- Ignore below ---
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the filled cache means the first successful call fixes the output. With
            // DraggableX = true the table gets one entry, and setting DragMaxY = 10 afterwards
            // still returns only that entry. When no option differs the table stays empty and
            // every call rescans.
            if (h.Count > 0)
            {
                return h;
            }
            // Nullable comparisons are by value and treat null as equal only to null, so
            // DraggableX = false is written even though the default is null.
            if (this.DraggableX != this.DraggableX_DefaultValue)
            {
                h.Add("draggableX", this.DraggableX);
            }
            if (this.DraggableY != this.DraggableY_DefaultValue)
            {
                h.Add("draggableY", this.DraggableY);
            }
            // IsDirty already builds and caches the child's table, so the ToHashtable call that
            // follows returns that same cached table.
            if (this.DragHandle.IsDirty(highcharts) == true)
            {
                h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts) );
            }
            if (this.DragMaxX != this.DragMaxX_DefaultValue)
            {
                h.Add("dragMaxX", this.DragMaxX);
            }
            if (this.DragMaxY != this.DragMaxY_DefaultValue)
            {
                h.Add("dragMaxY", this.DragMaxY);
            }
            if (this.DragMinX != this.DragMinX_DefaultValue)
            {
                h.Add("dragMinX", this.DragMinX);
            }
            if (this.DragMinY != this.DragMinY_DefaultValue)
            {
                h.Add("dragMinY", this.DragMinY);
            }
            if (this.DragPrecisionX != this.DragPrecisionX_DefaultValue)
            {
                h.Add("dragPrecisionX", this.DragPrecisionX);
            }
            if (this.DragPrecisionY != this.DragPrecisionY_DefaultValue)
            {
                h.Add("dragPrecisionY", this.DragPrecisionY);
            }
            if (this.DragSensitivity != this.DragSensitivity_DefaultValue)
            {
                h.Add("dragSensitivity", this.DragSensitivity);
            }
            if (this.GroupBy != this.GroupBy_DefaultValue)
            {
                h.Add("groupBy", this.GroupBy);
            }
            if (this.GuideBox.IsDirty(highcharts) == true)
            {
                h.Add("guideBox", this.GuideBox.ToHashtable(highcharts) );
            }
            if (this.LiveRedraw != this.LiveRedraw_DefaultValue)
            {
                h.Add("liveRedraw", this.LiveRedraw);
            }
            // Named options are added first and win over a CustomFields entry with the same key.
            // With DragSensitivity = 5 and CustomFields["dragSensitivity"] = 3 the output keeps 5,
            // while a default DragSensitivity lets the 3 through. Keys match by Hashtable key
            // equality, so "DragSensitivity" would become a separate entry. CustomFields must not
            // be null here.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Serializes only the cache and never builds it; on a fresh instance it returns an empty
        /// string even when options were set.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Reports whether any option would be written, filling the cache as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
