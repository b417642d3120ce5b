/*
 * Reduces two font options, size and weight, to a cached Hashtable that holds only those differing
 * from the constructor defaults, followed by custom entries under keys not already present.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesLabelStyle : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesLabelStyle() {
            
            // Comparison is by string value, so FontSize "0.8em" is skipped while "1em" yields
            // fontSize = "1em". Null also counts as a change.
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            
            this.FontWeight = this.FontWeight_DefaultValue = "bold";
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public string FontSize { get; set; }
        private string FontSize_DefaultValue { get; set; }
        /// <remarks />
        public string FontWeight { get; set; }
        private string FontWeight_DefaultValue { get; set; }
        /// <remarks>Useful to set custom settings which are not supported by the API, yet.</remarks>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Ignores highcharts. The table is built on the first call that finds something to emit,
        /// and that same instance is returned from then on, including to IsDirty.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            if (this.h.Count > 0) {
                return this.h;
            }
            
            if (this.FontSize != this.FontSize_DefaultValue) {
                this.h.Add("fontSize", this.FontSize);
            }
            if (this.FontWeight != this.FontWeight_DefaultValue) {
                this.h.Add("fontWeight", this.FontWeight);
            }
            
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
        /// Produces JSON only from the cached table, and an empty string if nothing has been built.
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
