/*
 * Wraps one nested options object and adds its Hashtable under "default" only when that object's
 * IsDirty returns true. Replacing it with a fresh, unchanged instance therefore still emits
 * nothing. Results are cached in h, and custom entries fill only keys not already used.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <remarks />
	public class StreamgraphSeriesDragDropGuideBox : BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <remarks/>
        public StreamgraphSeriesDragDropGuideBox() {
            
            this.Default = this.Default_DefaultValue = new StreamgraphSeriesDragDropGuideBoxDefault();
            
            this.CustomFields = new Hashtable();
        }
        
        /// <remarks />
        public StreamgraphSeriesDragDropGuideBoxDefault Default { get; set; }
        private StreamgraphSeriesDragDropGuideBoxDefault Default_DefaultValue { get; set; }
        /// <remarks>Useful to set custom settings which are not supported by the API, yet.</remarks>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            if (this.h.Count > 0) {
                return this.h;
            }
            
            // The child's IsDirty already builds and caches its table, so the following
            // ToHashtable call returns that same table.
            if (this.Default.IsDirty(highcharts)) {
                this.h.Add("default", this.Default.ToHashtable(highcharts));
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
        /// Serializes only the cache, so ToHashtable or IsDirty must run first or the result is an
        /// empty string.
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
