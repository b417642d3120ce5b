/*
 * Maps on-point settings to a Hashtable. The Id string is compared with its empty default, while
 * ConnectorOptions and Position are nested as their own tables only when they report changes.
 * ToHashtable fills the cached table h, IsDirty tells whether it has entries, and ToJSON
 * serializes what h already holds.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSankeyOnPoint : BaseObject
    {
        /// <summary>
        /// Once non-empty, it is returned without re-reading any property.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyOnPoint()
        {
            this.ConnectorOptions = this.ConnectorOptions_DefaultValue = new PlotOptionsSankeyOnPointConnectorOptions();
            this.Id = this.Id_DefaultValue = "";
            this.Position = this.Position_DefaultValue = new PlotOptionsSankeyOnPointPosition();
            this.CustomFields = new Hashtable();
        }
		public PlotOptionsSankeyOnPointConnectorOptions ConnectorOptions { get; set; }

        private PlotOptionsSankeyOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
		public string Id { get; set; }

        private string Id_DefaultValue { get; set; }
		public PlotOptionsSankeyOnPointPosition Position { get; set; }

        private PlotOptionsSankeyOnPointPosition Position_DefaultValue { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty on the child fills the child's cache, which the following ToHashtable call
            // returns. ConnectorOptions and Position must be non-null here, since both are
            // dereferenced.
            if (this.ConnectorOptions.IsDirty(highcharts))
            {
                h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
            }

            // Value comparison: an empty string is left out, while null or any other text is
            // emitted.
            if (this.Id != this.Id_DefaultValue)
            {
                h.Add("id", this.Id);
            }

            // Same pattern as ConnectorOptions: for example, Position.X = 5.5 nests "position" as
            // a table holding "x": 5.5.
            if (this.Position.IsDirty(highcharts))
            {
                h.Add("position", this.Position.ToHashtable(highcharts));
            }

            // Custom keys are added only for names not already present, so "id" from CustomFields
            // never replaces a set Id.
            if (this.CustomFields.Count > 0)
            {
                foreach (var field in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(field))
                    {
                        h.Add(field, this.CustomFields[field]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns "" until ToHashtable or IsDirty has filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

        // Custom properties
		/// <summary>
		/// Custom properties may be added to this generated C# model, for properties not supported by the generator or any custom data you need for your config.
		/// These properties are added to the options of this object when it is serialized.
		/// </summary>
        public Hashtable CustomFields { get; set; }
    }
}
