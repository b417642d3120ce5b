using System.Collections;
using Newtonsoft.Json;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for a label placed on a point, with an optional connector. ConnectorOptions and
    /// Position are written only when their own IsDirty reports a change.
    /// </summary>
    public class SunburstSeriesOnPoint : BaseObject {

        private Hashtable h = new Hashtable();

        public SunburstSeriesOnPoint() {
            this.ConnectorOptions = ConnectorOptions_DefaultValue = new SunburstSeriesOnPointConnectorOptions();
            // Id defaults to the empty string, so null counts as a change and is written as "id":
            // null.
            this.Id = Id_DefaultValue = "";
            this.Position = Position_DefaultValue = new SunburstSeriesOnPointPosition();
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Information on the connector, from the root position to the label.
        /// </summary>
        
        /// <summary>
        /// Information on the connector, from the root position to the label.
        /// </summary>
        
        public SunburstSeriesOnPointConnectorOptions ConnectorOptions { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private SunburstSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }

        /// <summary>
        /// The ID of the element for where to display the data.
        /// </summary>
        
        /// <summary>
        /// The ID of the element for where to display the data.
        /// </summary>
        
        public string Id { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private string Id_DefaultValue { get; set; }

        /// <summary>
        /// Specify the position of the onPoint label. Default onPoint position is center.
        /// </summary>
        
        /// <summary>
        /// Specify the position of the onPoint label. Default onPoint position is center.
        /// </summary>
        
        public SunburstSeriesOnPointPosition Position { get; set; }

        /// <summary>
        /// The default value of the attribute.
        /// </summary>
        private SunburstSeriesOnPointPosition Position_DefaultValue { get; set; }

        /// <summary>
        /// Associate a set of custom fields with the object, which will get merged in with the rest of the fields when calling toHashtable.
        /// </summary>
        
        public Hashtable CustomFields { get; set; }

        /// <returns>
        /// A generated Hashtable containing all the properties of the current Highsoft.Web.Mvc.Charts.SunburstSeriesOnPoint object.
        /// </returns>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            
            // Once non-empty, the cached table is returned unchanged, along with the nested tables
            // it already holds.
            if (h.Count > 0) {
                return this.h;
            }
            
            // The nested object's cached table is stored by reference, not copied.
            if ((this.ConnectorOptions.IsDirty(highcharts))) {
                h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts)); }
            if (this.Id != this.Id_DefaultValue) {
                h.Add("id", this.Id); }
            if ((this.Position.IsDirty(highcharts))) {
                h.Add("position", this.Position.ToHashtable(highcharts)); }
            
            // Custom fields are skipped when their key matches one already written, such as "id"
            // or "position".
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
        /// A generated JSON-string according to the properties and their values of the current SunburstSeriesOnPoint object.
        /// </returns>
        internal override string ToJSON(Highcharts highcharts) {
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
