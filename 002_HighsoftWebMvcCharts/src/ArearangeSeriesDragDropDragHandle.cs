/*
 * Holds the drag-handle appearance options and reduces them to a Hashtable of values differing
 * from the constructor defaults, which the drag-drop options place under "dragHandle". The table
 * is built on the first ToHashtable or IsDirty call that finds changes and is cached in h; ToJSON
 * serializes only that cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ArearangeSeriesDragDropDragHandle : BaseObject
    {
        /// <summary>
        /// Once this has entries it is returned as is, so edits after the first build are not
        /// reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ArearangeSeriesDragDropDragHandle()
        {
            this.CustomFields = new Hashtable();

            // All five options start non-null, so setting any of them to null counts as a change
            // and is emitted as a null value.
            ClassName = ClassName_DefaultValue = "highcharts-drag-handle";
            Color = Color_DefaultValue = "#fff";
            LineColor = LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
            LineWidth = LineWidth_DefaultValue = 1.0;
            // With a default of 901.0, assigning 901 leaves zIndex out, while 902 adds it.
            ZIndex = ZIndex_DefaultValue = 901.0;
        }

        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Strings compare by value, so a separately built string equal to
            // "highcharts-drag-handle" still counts as the default.
            if (ClassName != ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }

            if (Color != Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }

            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }

            // Nullable doubles compare by value, so a LineWidth of 1 is treated as unchanged.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }

            if (ZIndex != ZIndex_DefaultValue)
            {
                h.Add("zIndex", this.ZIndex);
            }

            // Custom fields only fill keys not already set above; CustomFields must be non-null.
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
            if (this.h.Count > 0)
            {
                // Empty string unless the cache was filled earlier.
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent calls this first, so the table is built here and the parent's next
            // ToHashtable call receives the cached instance.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
