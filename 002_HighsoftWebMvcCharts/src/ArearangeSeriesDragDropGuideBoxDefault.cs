/*
 * Holds the appearance options of the default guide box and reduces them to a Hashtable of the
 * values that differ from the constructor defaults, which the guide-box options nest under
 * "default". Like its siblings, it builds the table once into h, returns that cache on later
 * calls, and lets ToJSON serialize only what is already cached.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ArearangeSeriesDragDropGuideBoxDefault : BaseObject
    {
        /// <summary>
        /// Cached table; after its first non-empty build, later property changes are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ArearangeSeriesDragDropGuideBoxDefault()
        {
            this.CustomFields = new Hashtable();

            // Every option starts non-null, so assigning null to any one is a change and is
            // emitted as a null value.
            ClassName = ClassName_DefaultValue = "highcharts-drag-box-default";
            Color = Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
            // Cursor starts as "move"; assigning "pointer" adds "cursor" with that string.
            Cursor = Cursor_DefaultValue = "move";
            LineColor = LineColor_DefaultValue = "#888";
            LineWidth = LineWidth_DefaultValue = 1.0;
            // ZIndex 900.0: assigning 900 is treated as unchanged, 950 adds zIndex.
            ZIndex = ZIndex_DefaultValue = 900.0;
        }

        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        public string Cursor { get; set; }
        private string Cursor_DefaultValue { get; set; }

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

            // Strings compare by value, so equal text counts as default even from another
            // instance.
            if (ClassName != ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }

            if (Color != Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }

            if (Cursor != Cursor_DefaultValue)
            {
                h.Add("cursor", this.Cursor);
            }

            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", this.LineColor);
            }

            // A LineWidth of 2 differs from 1.0 and is written; 1 is not.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", this.LineWidth);
            }

            if (ZIndex != ZIndex_DefaultValue)
            {
                h.Add("zIndex", this.ZIndex);
            }

            // Named options win over custom keys of the same name; CustomFields must be non-null.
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
            // Returns an empty string unless ToHashtable or IsDirty already filled the cache.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building and caching happen here as a side effect of the count check.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
