/*
 * Describes the drag handle drawn for draggable streamgraph points and emits only the style values
 * changed from their constructor defaults, plus custom fields. DragDrop calls IsDirty and then
 * ToHashtable on it to decide whether to nest a "dragHandle" entry, and both calls share the table
 * cached in h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsStreamgraphDragDropDragHandle : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphDragDropDragHandle()
        {
            // String defaults compare by text, so assigning Color = "#fff" emits nothing, while
            // Color = "#000" emits "color": "#000".
            this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-handle";
            this.Color = this.Color_DefaultValue = "#fff";
            this.LineColor = this.LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
            // LineWidth and ZIndex are nullable doubles, so setting either to null emits the key
            // with a null value, because null differs from the numeric default.
            this.LineWidth = this.LineWidth_DefaultValue = 1;
            this.ZIndex = this.ZIndex_DefaultValue = 901;
            CustomFields = new Hashtable();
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
            // When h is already filled, later edits to these properties never reach the output.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.ClassName != this.ClassName_DefaultValue) { h.Add("className", this.ClassName); }
            if (this.Color != this.Color_DefaultValue) { h.Add("color", this.Color); }
            if (this.LineColor != this.LineColor_DefaultValue) { h.Add("lineColor", this.LineColor); }
            if (this.LineWidth != this.LineWidth_DefaultValue) { h.Add("lineWidth", this.LineWidth); }
            if (this.ZIndex != this.ZIndex_DefaultValue) { h.Add("zIndex", this.ZIndex); }
            if (this.CustomFields.Count > 0)
            {
                foreach (object k in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        // CustomFields must not be null. Its keys are added only when no typed
                        // setting above already used them.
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
