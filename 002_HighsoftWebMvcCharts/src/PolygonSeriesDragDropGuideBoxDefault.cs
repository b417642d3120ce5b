namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Style options for the drag guide box in its default state. Only values changed from the
    /// constructor defaults are emitted.
    /// </summary>
    public class PolygonSeriesDragDropGuideBoxDefault : BaseObject
    {
        /// <summary>
        /// Cached output. It is filled once and then returned unchanged, even if properties are
        /// edited afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// <p>An additional class name to apply to the guide box in default state.</p>
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// <p>The fill for guide box in default state.</p>
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// <p>The cursor to set on the guide box in default state.</p>
        /// </summary>
        public string Cursor { get; set; }
        private string Cursor_DefaultValue { get; set; }

        /// <summary>
        /// <p>Line color for the guide box in default state.</p>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// <p>Line width for the guide box in default state.</p>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// <p>Z index for the guide box in default state.</p>
        /// </summary>
        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Its z index default of 900 sits one below the drag handle's 901. Keep both in step when
        /// changing either.
        /// </summary>
        public PolygonSeriesDragDropGuideBoxDefault()
        {
            ClassName = ClassName_DefaultValue = "highcharts-drag-box-default";
            Color = Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
            Cursor = Cursor_DefaultValue = "move";
            LineColor = LineColor_DefaultValue = "#888";
            LineWidth = LineWidth_DefaultValue = (double)1;
            ZIndex = ZIndex_DefaultValue = (double)900;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// String and number options are compared by value. LineWidth set to 1 or ZIndex set to 900
        /// therefore counts as unchanged, while null counts as changed and is written as null.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (ClassName != ClassName_DefaultValue)
            {
                this.h.Add("className", ClassName);
            }

            if (Color != Color_DefaultValue)
            {
                this.h.Add("color", Color);
            }

            if (Cursor != Cursor_DefaultValue)
            {
                this.h.Add("cursor", Cursor);
            }

            if (LineColor != LineColor_DefaultValue)
            {
                this.h.Add("lineColor", LineColor);
            }

            if (LineWidth != LineWidth_DefaultValue)
            {
                this.h.Add("lineWidth", LineWidth);
            }

            if (ZIndex != ZIndex_DefaultValue)
            {
                this.h.Add("zIndex", ZIndex);
            }


            // Append custom fields
            if (CustomFields.Count > 0)
            {
                // Custom fields only fill keys not already set by typed options, which avoids a
                // duplicate-key exception from Hashtable.Add.
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

        /// <summary>
        /// Returns an empty string when nothing was built, so callers can skip the object entirely.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {

            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }   
    }
}
