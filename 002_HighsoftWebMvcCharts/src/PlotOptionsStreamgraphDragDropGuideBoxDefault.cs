/*
 * Holds the default guide-box styling for dragged streamgraph points and reduces it to a table of
 * the values that differ from the constructor defaults, plus custom fields. GuideBox calls IsDirty
 * on it and nests the cached result under "default" only when that table is non-empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsStreamgraphDragDropGuideBoxDefault : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphDragDropGuideBoxDefault()
        {
            // Each property and its private default get the same value, so a new instance emits
            // nothing until a caller changes something.
            this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-box-default";
            this.Color = this.Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
            this.Cursor = this.Cursor_DefaultValue = "move";
            this.LineColor = this.LineColor_DefaultValue = "#888";
            this.LineWidth = this.LineWidth_DefaultValue = 1;
            this.ZIndex = this.ZIndex_DefaultValue = 900;
            CustomFields = new Hashtable();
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
            if (h.Count > 0)
            {
                return h;
            }
            if (this.ClassName != this.ClassName_DefaultValue) { h.Add("className", this.ClassName); }
            if (this.Color != this.Color_DefaultValue) { h.Add("color", this.Color); }
            // Cursor = "pointer" emits "cursor": "pointer", while Cursor = "move" is equal as text
            // and is skipped.
            if (this.Cursor != this.Cursor_DefaultValue) { h.Add("cursor", this.Cursor); }
            if (this.LineColor != this.LineColor_DefaultValue) { h.Add("lineColor", this.LineColor); }
            // Nullable doubles compare by value: LineWidth = 2 emits "lineWidth": 2, LineWidth = 1
            // does not, and null is emitted as null.
            if (this.LineWidth != this.LineWidth_DefaultValue) { h.Add("lineWidth", this.LineWidth); }
            if (this.ZIndex != this.ZIndex_DefaultValue) { h.Add("zIndex", this.ZIndex); }
            if (this.CustomFields.Count > 0)
            {
                // CustomFields must not be null here. Its keys are added only when the typed
                // settings did not already use them, so a custom "zIndex" is dropped when ZIndex
                // was changed.
                foreach (object k in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, this.CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
