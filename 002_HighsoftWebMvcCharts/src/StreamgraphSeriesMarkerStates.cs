/*
 * Groups three nested option objects and builds a Hashtable that includes each one's table, under
 * "hover", "normal" or "select", only when that child's IsDirty returns true. Custom entries
 * follow under unused keys. The result is cached in h, and the marker class nests it under
 * "states".
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesMarkerStates : BaseObject
    {
        /// <summary>
        /// Remains empty, and is rebuilt on every call, while all three children report no changes
        /// and no custom entry exists.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesMarkerStates() {
            
            this.Hover = this.Hover_DefaultValue = new StreamgraphSeriesMarkerStatesHover();
            
            this.Normal = this.Normal_DefaultValue = new StreamgraphSeriesMarkerStatesNormal();
            
            this.Select = this.Select_DefaultValue = new StreamgraphSeriesMarkerStatesSelect();
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public StreamgraphSeriesMarkerStatesHover Hover { get; set; }
        private StreamgraphSeriesMarkerStatesHover Hover_DefaultValue { get; set; }
        /// <remarks />
        public StreamgraphSeriesMarkerStatesNormal Normal { get; set; }
        private StreamgraphSeriesMarkerStatesNormal Normal_DefaultValue { get; set; }
        /// <remarks />
        public StreamgraphSeriesMarkerStatesSelect Select { get; set; }
        private StreamgraphSeriesMarkerStatesSelect Select_DefaultValue { get; set; }
        /// <remarks>Useful to set custom settings which are not supported by the API, yet.</remarks>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            if (this.h.Count > 0) {
                return this.h;
            }
            
            // Each child gets IsDirty and then ToHashtable with the same highcharts argument. All
            // three must be non-null, since each is dereferenced unconditionally.
            if (this.Hover.IsDirty(highcharts)) {
                this.h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            if (this.Normal.IsDirty(highcharts)) {
                this.h.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            if (this.Select.IsDirty(highcharts)) {
                this.h.Add("select", this.Select.ToHashtable(highcharts));
            }
            
            // A custom "hover", "normal" or "select" entry is kept only while the matching child
            // reports no changes.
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
