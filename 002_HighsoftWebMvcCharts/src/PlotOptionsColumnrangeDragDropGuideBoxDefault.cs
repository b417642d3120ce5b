/*
 * Holds the style of the guide box drawn while a point is dragged. It converts that style to a
 * Hashtable with only the values that differ from the constructor's defaults, then adds custom
 * fields whose keys are not already used. GuideBox reaches it through IsDirty followed by
 * ToHashtable. The cached table h makes the second call return the first result, and ToJSON
 * serializes whatever that cache holds.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// The default set of options for the guide box when dragging the point.
    public class PlotOptionsColumnrangeDragDropGuideBoxDefault : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructs a new PlotOptionsColumnrangeDragDropGuideBoxDefault object with all properties set to their default values.
        /// </summary>
        public PlotOptionsColumnrangeDragDropGuideBoxDefault()
        {
            // Each chained assignment sets the property and its default to the same value, so
            // nothing is written unless a caller changes the property afterwards.
            ClassName_DefaultValue = 
            ClassName = "highcharts-drag-box-default";
            Color_DefaultValue = 
            Color = "rgba(0, 0, 0, 0.1)";
            Cursor_DefaultValue = 
            Cursor = "move";
            LineColor_DefaultValue = 
            LineColor = "#888";
            LineWidth_DefaultValue = 
            LineWidth = 1;
            // Example: ZIndex starts at 900. Assigning 950 writes "zIndex": 950, and assigning
            // null also differs and writes "zIndex": null.
            ZIndex_DefaultValue = 
            ZIndex = 900;
            CustomFields = new Hashtable();
        }

        public String ClassName { get; set; }
        private String ClassName_DefaultValue { get; set; }

        public String Color { get; set; }
        private String Color_DefaultValue { get; set; }

        public String Cursor { get; set; }
        private String Cursor_DefaultValue { get; set; }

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
            // A table that already holds entries is returned unchanged, so options set after the
            // first non-empty build are not read again. This also keeps Hashtable.Add from seeing
            // a duplicate key.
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

            // The comparison is ordinal, so "Move" is not equal to "move" and would be written.
            if (Cursor != Cursor_DefaultValue)
            {
                h.Add("cursor", Cursor);
            }

            if (LineColor != LineColor_DefaultValue)
            {
                h.Add("lineColor", LineColor);
            }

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
                // Custom keys are added only when no named option above already used them.
                foreach (object customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField)) {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Building the table decides dirtiness, and any entries it produces stay cached for
            // the following ToHashtable call.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
