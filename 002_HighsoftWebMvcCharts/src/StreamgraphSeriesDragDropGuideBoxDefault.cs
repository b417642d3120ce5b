/*
 * Holds six visual options (class name, fill colour, cursor, line colour, line width, z-index) and
 * reduces them to a Hashtable of only the values that differ from those set in the constructor,
 * followed by custom entries under unused keys. The table is built once, cached in h, and reused
 * by IsDirty, ToHashtable and ToJSON. The guide box class nests it under its "default" key.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesDragDropGuideBoxDefault : BaseObject
    {
        /// <summary>
        /// Stays empty until a changed option or a custom entry exists. While it is empty, every
        /// call rebuilds it, so edits are seen up to the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesDragDropGuideBoxDefault() {
            
            this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-box-default";
            
            this.Color = this.Color_DefaultValue = "rgba(0, 0, 0, 0.1)";
            
            this.Cursor = this.Cursor_DefaultValue = "move";
            
            this.LineColor = this.LineColor_DefaultValue = "#888";
            
            this.LineWidth = this.LineWidth_DefaultValue = 1;
            
            this.ZIndex = this.ZIndex_DefaultValue = 900;
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }
        /// <remarks />
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
        /// <remarks />
        public string Cursor { get; set; }
        private string Cursor_DefaultValue { get; set; }
        /// <remarks />
        public string LineColor { get; set; }
        private string LineColor_DefaultValue { get; set; }
        /// <remarks />
        public double? LineWidth { get; set; }
        private double? LineWidth_DefaultValue { get; set; }
        /// <remarks />
        public double? ZIndex { get; set; }
        private double? ZIndex_DefaultValue { get; set; }
        /// <remarks>Useful to set custom settings which are not supported by the API, yet.</remarks>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            if (this.h.Count > 0) {
                return this.h;
            }
            
            // String options use string equality, so assigning a new string equal to the default,
            // such as "move" for Cursor, still counts as unchanged.
            if (this.ClassName != this.ClassName_DefaultValue) {
                this.h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue) {
                this.h.Add("color", this.Color);
            }
            if (this.Cursor != this.Cursor_DefaultValue) {
                this.h.Add("cursor", this.Cursor);
            }
            if (this.LineColor != this.LineColor_DefaultValue) {
                this.h.Add("lineColor", this.LineColor);
            }
            // Nullable comparisons treat null as different from the default. LineWidth = null adds
            // lineWidth with a null value, while LineWidth = 1 adds nothing.
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                this.h.Add("lineWidth", this.LineWidth);
            }
            if (this.ZIndex != this.ZIndex_DefaultValue) {
                this.h.Add("zIndex", this.ZIndex);
            }
            
            // Custom keys never override a built-in key added above. A custom "zIndex" is dropped
            // when ZIndex is 950, but kept when ZIndex stays at 900.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        internal override string ToJSON(Highcharts highcharts) {
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
