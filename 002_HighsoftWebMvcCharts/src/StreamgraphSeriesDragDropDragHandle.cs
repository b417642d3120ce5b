/*
 * Turns five styling options (class name, colour, line colour, line width, z-index) into a
 * Hashtable that holds only the values changed from the constructor defaults, followed by custom
 * entries. A parent calls IsDirty, which builds and caches that table, and then ToHashtable, which
 * returns the cached table. ToJSON serializes only what an earlier build left in the cache.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesDragDropDragHandle : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. Once it holds any entry it is returned
        /// as is, so property changes made after that are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesDragDropDragHandle() {
            
            // Each default is stored twice so that ToHashtable can compare against it. A property
            // left at its default, or reset to it, is omitted: LineWidth 1 is skipped, while
            // LineWidth 2 yields lineWidth = 2.
            this.ClassName = this.ClassName_DefaultValue = "highcharts-drag-handle";
            
            this.Color = this.Color_DefaultValue = "#fff";
            
            this.LineColor = this.LineColor_DefaultValue = "rgba(0, 0, 0, 0.6)";
            
            this.LineWidth = this.LineWidth_DefaultValue = 1;
            
            this.ZIndex = this.ZIndex_DefaultValue = 901;
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public string ClassName { get; set; }
        private string ClassName_DefaultValue { get; set; }
        /// <remarks />
        public string Color { get; set; }
        private string Color_DefaultValue { get; set; }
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
            
            if (this.ClassName != this.ClassName_DefaultValue) {
                this.h.Add("className", this.ClassName);
            }
            if (this.Color != this.Color_DefaultValue) {
                this.h.Add("color", this.Color);
            }
            if (this.LineColor != this.LineColor_DefaultValue) {
                this.h.Add("lineColor", this.LineColor);
            }
            if (this.LineWidth != this.LineWidth_DefaultValue) {
                this.h.Add("lineWidth", this.LineWidth);
            }
            if (this.ZIndex != this.ZIndex_DefaultValue) {
                this.h.Add("zIndex", this.ZIndex);
            }
            
            // Custom entries are added only under keys not already taken, which also keeps
            // Hashtable.Add from throwing on a duplicate. With Color unchanged, a custom "color"
            // is emitted; with Color set, its value wins. CustomFields must not be null.
            if (this.CustomFields.Count > 0) {
                foreach (object key in this.CustomFields.Keys) {
                    
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            
            return h;
        }
        
        /// <summary>
        /// Returns an empty string when the cache is empty, including when ToHashtable has not run
        /// yet.
        /// </summary>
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
