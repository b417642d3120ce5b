/*
 * Builds the cached option table for the onPoint settings of an areaspline series by combining two
 * nested option objects with an Id string. ConnectorOptions and Position each decide through
 * IsDirty whether they appear, and their own cached tables are embedded under "connectorOptions"
 * and "position". Id is emitted only when it differs from its empty default.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesOnPoint : BaseObject  {
        private Hashtable h = new Hashtable();

        
        public AreasplineSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
        
        private AreasplineSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
        public string Id { get; set; }
        
        private string Id_DefaultValue { get; set; }
        public AreasplineSeriesOnPointPosition Position { get; set; }
        
        private AreasplineSeriesOnPointPosition Position_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesOnPoint() {
            this.ConnectorOptions = this.ConnectorOptions_DefaultValue = new AreasplineSeriesOnPointConnectorOptions();
Id = Id_DefaultValue = "";
this.Position = this.Position_DefaultValue = new AreasplineSeriesOnPointPosition();
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // The child's IsDirty call fills the child's cache, so the ToHashtable call that
            // follows returns that same table rather than building it twice.
            if (this.ConnectorOptions.IsDirty(highcharts)) {
                h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
            }

            if (Id != Id_DefaultValue) {
                h.Add("id", Id);
            }

            if (this.Position.IsDirty(highcharts)) {
                h.Add("position", this.Position.ToHashtable(highcharts));
            }

                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }


            return h;
        }

        /// <summary>
        /// Serializes only the table cached by an earlier ToHashtable or IsDirty call, and returns
        /// an empty string before that.
        /// </summary>
        internal override string ToJSON( Highcharts highcharts ) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject ( h ) ;
            }
            return "";
        }

        internal override bool IsDirty( Highcharts highcharts ) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    #nullable disable
}
