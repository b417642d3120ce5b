/*
 * Gathers the drag-and-drop options of an area-range series into a Hashtable of non-default
 * values, nesting the tables of its drag-handle and guide-box objects under "dragHandle" and
 * "guideBox". Scalar options are compared with defaults captured in the constructor, while each
 * nested object is asked through IsDirty whether it has anything to emit, which also builds and
 * caches its own table. The result is cached in h, ToJSON serializes only that cache, and
 * CustomFields fill in keys not already taken.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ArearangeSeriesDragDrop : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesDragDrop()
        {
            // Each nested object is created once and also stored as its default; ToHashtable never
            // compares them by reference but asks them for IsDirty, so setting a property on the
            // existing instance is enough to emit it.
            this.DragHandle = this.DragHandle_DefaultValue = new ArearangeSeriesDragDropDragHandle();
            this.GuideBox = this.GuideBox_DefaultValue = new ArearangeSeriesDragDropGuideBox();
            this.CustomFields = new Hashtable();

            DraggableX = DraggableX_DefaultValue = null;
            DraggableY = DraggableY_DefaultValue = null;
            DragMaxX = DragMaxX_DefaultValue = null;
            DragMaxY = DragMaxY_DefaultValue = null;
            DragMinX = DragMinX_DefaultValue = null;
            DragMinY = DragMinY_DefaultValue = null;
            // Precision defaults are 0.0: assigning 0 leaves the key out, while 0.5 adds
            // "dragPrecisionX" with 0.5.
            DragPrecisionX = DragPrecisionX_DefaultValue = 0.0;
            DragPrecisionY = DragPrecisionY_DefaultValue = 0.0;
            // DragSensitivity starts at 2.0, so only a different number, or null, is written.
            DragSensitivity = DragSensitivity_DefaultValue = 2.0;
            // Strings compare by value, so assigning "" again is omitted, but null differs from ""
            // and is emitted as a null value.
            GroupBy = GroupBy_DefaultValue = "";
            // LiveRedraw starts true, so only false or null makes it into the table.
            LiveRedraw = LiveRedraw_DefaultValue = true;
        }

        public bool? DraggableX { get; set; }
        private bool? DraggableX_DefaultValue { get; set; }

        public bool? DraggableY { get; set; }
        private bool? DraggableY_DefaultValue { get; set; }

        public ArearangeSeriesDragDropDragHandle DragHandle { get; set; }
        private ArearangeSeriesDragDropDragHandle DragHandle_DefaultValue { get; set; }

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

        public ArearangeSeriesDragDropGuideBox GuideBox { get; set; }
        private ArearangeSeriesDragDropGuideBox GuideBox_DefaultValue { get; set; }

        public bool? LiveRedraw { get; set; }
        private bool? LiveRedraw_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (DraggableX != DraggableX_DefaultValue)
            {
                h.Add("draggableX", this.DraggableX);
            }

            if (DraggableY != DraggableY_DefaultValue)
            {
                h.Add("draggableY", this.DraggableY);
            }

            // DragHandle must not be null, as IsDirty is called on it directly. IsDirty builds and
            // caches the handle's table, so the ToHashtable call that follows gets that same
            // instance; an empty handle table leaves the key out rather than adding an empty
            // object.
            if (DragHandle.IsDirty(highcharts))
            {
                h.Add("dragHandle", this.DragHandle.ToHashtable(highcharts));
            }

            // Each bound is written on its own; nothing here checks that a minimum lies below the
            // matching maximum.
            if (DragMaxX != DragMaxX_DefaultValue)
            {
                h.Add("dragMaxX", this.DragMaxX);
            }

            if (DragMaxY != DragMaxY_DefaultValue)
            {
                h.Add("dragMaxY", this.DragMaxY);
            }

            if (DragMinX != DragMinX_DefaultValue)
            {
                h.Add("dragMinX", this.DragMinX);
            }

            if (DragMinY != DragMinY_DefaultValue)
            {
                h.Add("dragMinY", this.DragMinY);
            }

            if (DragPrecisionX != DragPrecisionX_DefaultValue)
            {
                h.Add("dragPrecisionX", this.DragPrecisionX);
            }

            if (DragPrecisionY != DragPrecisionY_DefaultValue)
            {
                h.Add("dragPrecisionY", this.DragPrecisionY);
            }

            if (DragSensitivity != DragSensitivity_DefaultValue)
            {
                h.Add("dragSensitivity", this.DragSensitivity);
            }

            if (GroupBy != GroupBy_DefaultValue)
            {
                h.Add("groupBy", this.GroupBy);
            }

            // GuideBox follows the same rule as DragHandle: it is emitted only when its own table,
            // which holds at most its nested default plus custom keys, is non-empty.
            if (GuideBox.IsDirty(highcharts))
            {
                h.Add("guideBox", this.GuideBox.ToHashtable(highcharts));
            }

            if (LiveRedraw != LiveRedraw_DefaultValue)
            {
                h.Add("liveRedraw", this.LiveRedraw);
            }

            // Custom keys are added only where no named option used the key, so a custom
            // "dragSensitivity" is ignored when DragSensitivity differs from 2.0.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cached table only; before ToHashtable or IsDirty has filled it, an
            // empty string is returned.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Counts entries of the table that ToHashtable builds and caches, nested tables
            // included.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
