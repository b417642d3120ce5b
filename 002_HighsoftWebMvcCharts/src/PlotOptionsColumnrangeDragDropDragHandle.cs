/*
 * Holds the styling of the drag handles and turns it into a Hashtable with only the values changed
 * from the constructor's defaults, followed by custom fields. The parent drag-drop object calls
 * IsDirty and then ToHashtable. Both go through the cached table h, so the second call returns the
 * first build.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// Presentational attributes for the drag handles.
    public class PlotOptionsColumnrangeDragDropDragHandle : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDragDropDragHandle object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDragDropDragHandle()
        {
            ClassName_DefaultValue = 
            ClassName = "highcharts-drag-handle";
            // Strings are compared ordinally and case-sensitively, so setting Color to "#FFF"
            // differs from "#fff" and is written as "color": "#FFF".
            Color_DefaultValue = 
            Color = "#fff";
            LineColor_DefaultValue = 
            LineColor = "rgba(0, 0, 0, 0.6)";
            LineWidth_DefaultValue = 
            LineWidth = 1;
            ZIndex_DefaultValue = 
            ZIndex = 901;
            CustomFields = new Hashtable();
        }

        public String ClassName { get; set; }
        private String ClassName_DefaultValue { get; set; }

        public String Color { get; set; }
        private String Color_DefaultValue { get; set; }

        public String LineColor { get; set; }
        private String LineColor_DefaultValue { get; set; }

        public Nullable<double> LineWidth { get; set; }
        private Nullable<double> LineWidth_DefaultValue { get; set; }

        public Nullable<double> ZIndex { get; set; }
        private Nullable<double> ZIndex_DefaultValue { get; set; }

        /// Allows custom fields, typically JavaScript functions, to be defined on the object.
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Without this return, the ToHashtable call that follows IsDirty would repeat h.Add on
            // the same keys and throw.
            if (h.Count > 0)
            {
                return h;
            }

            if (ClassName != ClassName_DefaultValue)
            {
                h.Add("className", ClassName);
            }

            if (Color != Color_DefaultValue)
            {
                h.Add("color", Color);
            }

            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }

            // Example: LineWidth defaults to 1. Setting 1.5 adds "lineWidth": 1.5, and setting 1
            // adds nothing.
            if (LineWidth != LineWidth_DefaultValue)
            {
                h.Add("lineWidth", LineWidth);
            }

            if (ZIndex != ZIndex_DefaultValue)
            {
                h.Add("zIndex", ZIndex);
            }

            if (CustomFields.Count > 0)
            {
                foreach (object customField in CustomFields.Keys)
                {
                    // A custom field whose key matches a named option that was written, such as
                    // "color", is dropped, and the named option wins.
                    if (!h.ContainsKey(customField)) {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Serializes only the cache, so it returns an empty string until ToHashtable or
            // IsDirty has filled h.
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
