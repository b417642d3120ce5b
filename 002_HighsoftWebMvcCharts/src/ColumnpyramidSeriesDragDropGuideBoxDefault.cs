/*
 * Holds the default guide-box style options (class name, colors, cursor, line width and z-index)
 * and writes into a cached Hashtable those that differ from the constructor's defaults.
 * ToHashtable fills h once, and after that it returns the same table even if properties change.
 * ToJSON serializes that table without building it.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesDragDropGuideBoxDefault : BaseObject
    {
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesDragDropGuideBoxDefault()
        {
            // The property and its private default both start from the same local, so an untouched
            // option compares equal and is left out.
            System.String @ClassName_local = "highcharts-drag-box-default";
            this.ClassName_DefaultValue = @ClassName_local;
            this.ClassName = @ClassName_local;
            System.String @Color_local = "rgba(0, 0, 0, 0.1)";
            this.Color_DefaultValue = @Color_local;
            this.Color = @Color_local;
            System.String @Cursor_local = "move";
            this.Cursor_DefaultValue = @Cursor_local;
            this.Cursor = @Cursor_local;
            System.String @LineColor_local = "#888";
            this.LineColor_DefaultValue = @LineColor_local;
            this.LineColor = @LineColor_local;
            System.Double? @LineWidth_local = 1;
            this.LineWidth_DefaultValue = @LineWidth_local;
            this.LineWidth = @LineWidth_local;
            // ZIndex defaults to 900 here, against 901 in the drag handle. Each class compares
            // only against its own default, so ZIndex = 901 is written here.
            System.Double? @ZIndex_local = 900;
            this.ZIndex_DefaultValue = @ZIndex_local;
            this.ZIndex = @ZIndex_local;
            this.CustomFields = new Hashtable();
        }
        public System.String ClassName { get; set; }
        private System.String ClassName_DefaultValue { get; set; }
        public System.String Color { get; set; }
        private System.String Color_DefaultValue { get; set; }
        public System.String Cursor { get; set; }
        private System.String Cursor_DefaultValue { get; set; }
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
            // The early return also keeps h.Add from meeting a key twice, because adds only run
            // while the table is empty.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.ClassName != this.ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }
            // Cursor = "pointer" writes "cursor": "pointer"; Cursor = "move" writes nothing.
            if (this.Cursor != this.Cursor_DefaultValue)
            {
                h.Add("cursor", this.Cursor);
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
            // Custom keys already filled by a named option are skipped, so the named value is
            // kept.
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True when at least one option or custom field would be written; the check itself
        /// populates the cache.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
