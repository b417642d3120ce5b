/*
 * Describes the point a timeline item's position is based on: an id plus nested connector and
 * position options. Nested objects are included only when their own IsDirty reports output, and
 * the scalar Id only when it differs from its constructor default. The combined table is cached in
 * h, so ToJSON depends on an earlier ToHashtable or IsDirty call.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    public class PlotOptionsTimelineOnPoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineOnPoint()
        {
            this.ConnectorOptions_DefaultValue = ConnectorOptions = new PlotOptionsTimelineOnPointConnectorOptions();
            this.Id_DefaultValue = Id = "";
            this.Position_DefaultValue = Position = new PlotOptionsTimelineOnPointPosition();
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// .. Default Value: null
        /// </summary>
        public PlotOptionsTimelineOnPointConnectorOptions ConnectorOptions { get; set; }
        private PlotOptionsTimelineOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
        /// <summary>
        /// Id point which setting point position is based on. . Default Value:
        /// </summary>
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }
        /// <summary>
        /// .. Default Value: null
        /// </summary>
        public PlotOptionsTimelineOnPointPosition Position { get; set; }
        private PlotOptionsTimelineOnPointPosition Position_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            // ConnectorOptions and Position must not be null here; replacing either with null
            // makes its IsDirty call throw.
            if (ConnectorOptions.IsDirty(highcharts))
            {
                this.h.Add("connectorOptions", ConnectorOptions.ToHashtable(highcharts));
            }

            // Both operands are strings, so this compares by value; a null Id also differs from
            // the default and is written as "id": null.
            if (this.Id != this.Id_DefaultValue)
            {
                this.h.Add("id", this.Id);
            }

            if (Position.IsDirty(highcharts))
            {
                this.h.Add("position", Position.ToHashtable(highcharts));
            }

            // Custom keys cannot replace "connectorOptions", "id" or "position" once those were
            // written.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        /// <summary>
        /// Returns false when every option is at its default and there are no custom keys, which is
        /// how a parent decides to leave out the "onPoint" entry.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
