using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Connector line options. Only values that differ from the defaults, plus custom fields, are
    /// written. Width defaults to 1.
    /// </summary>
    public class SunburstSeriesOnPointConnectorOptions : BaseObject {

        private Hashtable h = new Hashtable();

        public SunburstSeriesOnPointConnectorOptions() {
            // Dashstyle defaults to a fresh empty Hashtable and is compared by reference. Any
            // other Hashtable assigned, even an empty one, is written. Entries added to the
            // default instance are never written.
            this.Dashstyle = Dashstyle_DefaultValue = new Hashtable();
            this.Stroke = Stroke_DefaultValue = "";
            // Width 1 is left out, 2 yields {"width":2.0}, and null is written as a null value.
            this.Width = Width_DefaultValue = 1;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The dash style for the connecting line.
        /// </summary>
        
        /// <summary>
        /// DashStyle for the connecting line.
        /// </summary>
        
        public Hashtable Dashstyle { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private Hashtable Dashstyle_DefaultValue { get; set; }

        /// <summary>
        /// The color of the pin's line.
        /// </summary>
        
        /// <summary>
        /// Stroke color for the connector.
        /// </summary>
        
        public string Stroke { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string Stroke_DefaultValue { get; set; }

        /// <summary>
        /// Line width for the connecting line.
        /// </summary>
        
        /// <summary>
        /// Line width for the connector.
        /// </summary>
        
        public double? Width { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private double? Width_DefaultValue { get; set; }

        /// <summary>
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesOnPointConnectorOptions object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // A non-empty cached table is returned unchanged, so later edits to Stroke or Width
            // are not seen.
            if (h.Count > 0) {
                return this.h;
            }
            
            if (this.Dashstyle != this.Dashstyle_DefaultValue) {
                h.Add("dashstyle", this.Dashstyle); }
            if (this.Stroke != this.Stroke_DefaultValue) {
                h.Add("stroke", this.Stroke); }
            if (this.Width != this.Width_DefaultValue) {
                h.Add("width", this.Width); }
            
            if (this.CustomFields.Count > 0) {
                foreach (var item in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(item)) {
                        this.h.Add(item, this.CustomFields[item]);
                    }
                }
            }
            
            return this.h;
        }

        /// <returns>
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesOnPointConnectorOptions object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
            // Returns the empty string until ToHashtable or IsDirty has filled the cache.
            return (h.Count > 0) ? JsonConvert.SerializeObject(h) : "";
        }

        /// <returns>
        /// A boolean indicating whether or not the object is dirty and should be printed.
        /// </returns>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
