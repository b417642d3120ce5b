/*
 * Builds the option table for a polygon series' drag handle. Each of the five style properties
 * starts at a fixed default, and ToHashtable writes only the ones whose current value differs,
 * then adds any custom fields. The result is cached in h and IsDirty reports whether it holds
 * anything. ToJSON serializes only that cached table, so ToHashtable or IsDirty has to run first
 * or it returns an empty string.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Linq;
    using System.Collections;
    using Newtonsoft.Json;

    public class PolygonSeriesDragDropDragHandle : BaseObject
    {
        /// <summary>
        /// Cache of written options. While every property still equals its default, it stays empty
        /// and each call rebuilds it. Once it holds an entry, later calls return it as it is, and
        /// property changes made after that are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// <p>An additional class to give to the drag handles, from the default
        /// <code>className</code> set on the parent series.</p>
        /// </summary>
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }

        /// <summary>
        /// <p>The fill for the drag handle.</p>
        /// </summary>
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }

        /// <summary>
        /// <p>Line color for the drag handle.</p>
        /// </summary>
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }

        /// <summary>
        /// <p>Line width for the drag handle.</p>
        /// </summary>
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }

        /// <summary>
        /// <p>Z index for the drag handle.</p>
        /// </summary>
        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        public PolygonSeriesDragDropDragHandle()
        {
            // Each _DefaultValue copy is what ToHashtable compares against. String != compares
            // contents, so assigning "#fff" to Color again still counts as unchanged and is not
            // written.
            ClassName = ClassName_DefaultValue = "highcharts-drag-handle";
            Color = Color_DefaultValue = "#fff";
            LineColor = LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
            LineWidth = LineWidth_DefaultValue = (double)1;
            ZIndex = ZIndex_DefaultValue = (double)901;
            CustomFields = new System.Collections.Hashtable();
        }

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

            if (LineColor != LineColor_DefaultValue)
            {
                this.h.Add("lineColor", LineColor);
            }

            // This uses the lifted comparison on double?. LineWidth = 2 gives 2 != 1, so lineWidth
            // 2 is written. LineWidth = null also differs from 1 and is written as an explicit
            // null.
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
                foreach (object key in CustomFields.Keys)
                {
                    // Built-in keys win: a custom field named "color" is dropped when Color was
                    // written, but kept when Color is still the default.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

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
