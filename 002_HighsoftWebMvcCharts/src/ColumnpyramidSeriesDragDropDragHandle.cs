/*
 * Holds the style options of the drag handle used in a columnpyramid series drag-and-drop, and
 * writes into a cached Hashtable only those that differ from the constructor's defaults.
 * ToHashtable fills h once and returns it unchanged afterwards. IsDirty calls ToHashtable, and
 * ToJSON serializes the cache without building it.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesDragDropDragHandle : BaseObject
    {
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesDragDropDragHandle()
        {
            // Each default goes into both the public property and its private twin. ToHashtable
            // compares the pair, so changing only the property marks that option as set.
            System.String @ClassName_local = "highcharts-drag-handle";
            this.ClassName_DefaultValue = @ClassName_local;
            this.ClassName = @ClassName_local;
            System.String @Color_local = "#fff";
            this.Color_DefaultValue = @Color_local;
            this.Color = @Color_local;
            System.String @LineColor_local = "rgba(0, 0, 0, 0.6)";
            this.LineColor_DefaultValue = @LineColor_local;
            this.LineColor = @LineColor_local;
            // LineWidth and ZIndex compare as nullable doubles by value: ZIndex = 902 writes
            // "zIndex": 902, while ZIndex = 901 writes nothing.
            System.Double? @LineWidth_local = 1;
            this.LineWidth_DefaultValue = @LineWidth_local;
            this.LineWidth = @LineWidth_local;
            System.Double? @ZIndex_local = 901;
            this.ZIndex_DefaultValue = @ZIndex_local;
            this.ZIndex = @ZIndex_local;
            this.CustomFields = new Hashtable();
        }
        public System.String ClassName { get; set; }
        private System.String ClassName_DefaultValue { get; set; }
        public System.String Color { get; set; }
        private System.String Color_DefaultValue { get; set; }
        public System.String LineColor { get; set; }
        private System.String LineColor_DefaultValue { get; set; }
        public System.Double? LineWidth { get; set; }
        private System.Double? LineWidth_DefaultValue { get; set; }
        public System.Double? ZIndex { get; set; }
        private System.Double? ZIndex_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }



        //--- Ignore below ---
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Strings compare by value and by exact characters, so Color = "#fff" writes nothing
            // while "#FFF", "white" or null is written.
            if (this.ClassName != this.ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }
            if (this.LineColor != this.LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }
            if (this.ZIndex != this.ZIndex_DefaultValue)
            {
                h.Add("zIndex", this.ZIndex);
            }
            // CustomFields entries are added only under keys that the named options did not
            // already take.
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
        /// Returns an empty string unless ToHashtable or IsDirty has already put an entry in the
        /// cache.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
