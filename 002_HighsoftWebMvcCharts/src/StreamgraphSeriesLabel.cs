/*
 * Flattens label options into a cached Hashtable that carries only the options differing from
 * their constructor defaults, followed by custom entries under free keys. Scalar options are
 * compared by value and BoxesToAvoid by reference. Style is emitted when it is replaced or
 * non-empty, and the Formatter string is also passed to highcharts.AddFunction under "formatter".
 * IsDirty builds the same table, and ToJSON serializes only what that build left in h.
 */
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesLabel : BaseObject
    {
        /// <summary>
        /// Filled by the first ToHashtable or IsDirty call that finds anything to emit, then
        /// returned unchanged afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesLabel() {
            
            // The default list instance is kept for the reference check below, so items added to
            // it are never emitted. Only assigning a different list, even an empty one, adds
            // boxesToAvoid.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<object>();
            
            this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
            
            this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
            
            this.Enabled = this.Enabled_DefaultValue = true;
            
            // Format counts as unchanged only while it equals this exact string; any other value,
            // including null, is emitted.
            this.Format = this.Format_DefaultValue = "undefined";
            
            this.Formatter = this.Formatter_DefaultValue = "";
            
            // Three options default to null, so any assigned value differs and is emitted:
            // MaxFontSize = 20 gives maxFontSize = 20.
            this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
            
            this.MinFontSize = this.MinFontSize_DefaultValue = null;
            
            this.OnArea = this.OnArea_DefaultValue = null;
            
            // Unlike BoxesToAvoid, Style is also emitted when entries are added to the default
            // Hashtable.
            this.Style = this.Style_DefaultValue = new Hashtable();
            
            this.UseHTML = this.UseHTML_DefaultValue = false;
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public List<object> BoxesToAvoid { get; set; }
        private List<object> BoxesToAvoid_DefaultValue { get; set; }
        /// <remarks />
        public bool? ConnectorAllowed { get; set; }
        private bool? ConnectorAllowed_DefaultValue { get; set; }
        /// <remarks />
        public double? ConnectorNeighbourDistance { get; set; }
        private double? ConnectorNeighbourDistance_DefaultValue { get; set; }
        /// <remarks />
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <remarks />
        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }
        /// <remarks />
        public string Formatter { get; set; }
        private string Formatter_DefaultValue { get; set; }
        /// <remarks />
        public double? MaxFontSize { get; set; }
        private double? MaxFontSize_DefaultValue { get; set; }
        /// <remarks />
        public double? MinFontSize { get; set; }
        private double? MinFontSize_DefaultValue { get; set; }
        /// <remarks />
        public bool? OnArea { get; set; }
        private bool? OnArea_DefaultValue { get; set; }
        /// <remarks />
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }
        /// <remarks />
        public bool? UseHTML { get; set; }
        private bool? UseHTML_DefaultValue { get; set; }
        /// <remarks>Useful to set custom settings which are not supported by the API, yet.</remarks>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            if (this.h.Count > 0) {
                return this.h;
            }
            
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue) {
                this.h.Add("boxesToAvoid", this.BoxesToAvoid);
            }
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue) {
                this.h.Add("connectorAllowed", this.ConnectorAllowed);
            }
            if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue) {
                this.h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
            }
            if (this.Enabled != this.Enabled_DefaultValue) {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.Format != this.Format_DefaultValue) {
                this.h.Add("format", this.Format);
            }
            // The formatter string goes both into the table and to highcharts.AddFunction under
            // the same key, so highcharts must not be null once Formatter is set.
            if (this.Formatter != this.Formatter_DefaultValue) {
                this.h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }
            if (this.MaxFontSize != this.MaxFontSize_DefaultValue) {
                this.h.Add("maxFontSize", this.MaxFontSize);
            }
            if (this.MinFontSize != this.MinFontSize_DefaultValue) {
                this.h.Add("minFontSize", this.MinFontSize);
            }
            if (this.OnArea != this.OnArea_DefaultValue) {
                this.h.Add("onArea", this.OnArea);
            }
            // Emitted when Style is a different object or holds any entry. If Style was set to
            // null, the first test is already true, so Count is never read and style is added as
            // null.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0) {
                this.h.Add("style", this.Style);
            }
            if (this.UseHTML != this.UseHTML_DefaultValue) {
                this.h.Add("useHTML", this.UseHTML);
            }
            
            // A custom key is used only when no option above claimed it. A custom "enabled"
            // appears while Enabled is still true, but is ignored once Enabled is false.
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
