using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Links this series' label to a point through a connector line; the nested options are emitted
    /// only when they hold something.
    /// </summary>
    public class PyramidSeriesOnPoint : BaseObject
    {
        /// <summary>
        /// Same one-shot cache as the other option classes: the first non-empty result is kept and
        /// reused.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesOnPoint"/>.
        /// </summary>
        public PyramidSeriesOnPoint()
        {
            this.ConnectorOptions = new PyramidSeriesOnPointConnectorOptions();
            // The default is the same instance, not a copy, so the nested object is judged by
            // IsDirty and not by reference equality.
            this.ConnectorOptions_DefaultValue = this.ConnectorOptions;

            this.Id = "";
            this.Id_DefaultValue = "";

            this.Position = new PyramidSeriesOnPointPosition();
            this.Position_DefaultValue = this.Position;

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <value>Default value: new PyramidSeriesOnPointConnectorOptions()</value>
        public PyramidSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
        private PyramidSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }

        /// <summary>
        /// The id of another series in this chart, the point of which this series
        /// label should be connected to. Can be also an object with series and point
        /// id, object instance of a point, or a function returning any of the above.
        /// </summary>
        /// <value>Default value: null</value>
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }

        /// <value>Default value: new PyramidSeriesOnPointPosition()</value>
        public PyramidSeriesOnPointPosition Position { get; set; }
        private PyramidSeriesOnPointPosition Position_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesOnPoint in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Asking the child for IsDirty fills the child's cache, and the ToHashtable call right
            // after returns that same table.
            if (this.ConnectorOptions.IsDirty(highcharts))
            {
                h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
            }

            // An empty Id equals the default and is left out.
            if (this.Id != this.Id_DefaultValue)
            {
                h.Add("id", this.Id);
            }

            if (this.Position.IsDirty(highcharts))
            {
                h.Add("position", this.Position.ToHashtable(highcharts));
            }

            // Custom keys never replace "connectorOptions", "id" or "position" when those are
            // already written.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// JSON representation of the object.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns "" until ToHashtable has produced at least one entry.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
