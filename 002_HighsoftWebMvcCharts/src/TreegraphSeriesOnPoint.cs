using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for placing the series on a specific point of another series,
    /// with an optional connector line to that point.
    /// </summary>
    public class TreegraphSeriesOnPoint : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so later
        /// property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Options for connecting the column or area to a specific point on a
        /// higher series. The `connectorOptions` object has the same properties as
        /// [anchor.connectorOptions](#anchor.connector).
        /// </summary>
        public TreegraphSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
        private TreegraphSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
         /// <summary>
        /// The id of the point to connect to in the parent series.
        /// </summary>
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }
         /// <summary>
        /// Options for the position and offset of the series relative to the
        /// point it is placed on.
        /// </summary>
        public TreegraphSeriesOnPointPosition Position { get; set; }
        private TreegraphSeriesOnPointPosition Position_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the TreegraphSeriesOnPoint
        /// config, even if it is not a predefined part of the standard Highcharts
        /// API. This can be used to define module or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesOnPoint()
		{
            // ConnectorOptions and Position start as fresh instances and are judged by IsDirty,
            // not by reference. Neither may be null.
            this.ConnectorOptions = ConnectorOptions_DefaultValue = new TreegraphSeriesOnPointConnectorOptions();
            this.Id = Id_DefaultValue = "";
            this.Position = Position_DefaultValue = new TreegraphSeriesOnPointPosition();
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            if (ConnectorOptions.IsDirty(highcharts))
                h.Add("connectorOptions", ConnectorOptions.ToHashtable(highcharts));
            // Id is compared by string value, so only a value other than its default is emitted.
            // Assigning null also counts as a change.
            if (Id != Id_DefaultValue)
                h.Add("id", this.Id);
            if (Position.IsDirty(highcharts))
                h.Add("position", Position.ToHashtable(highcharts));
            // Typed keys such as "id" win over custom fields with the same name.
            if (CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns JSON only after ToHashtable or IsDirty has filled the cache; otherwise it
            // returns an empty string.
            if (h.Count > 0)
                return JsonConvert.SerializeObject(ToHashtable(highcharts));
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table also fills the caches of the nested options.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
