using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// Options for rendering the series on a point.
    /// </summary>
    public class PlotOptionsTreegraphOnPoint : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTreegraphOnPoint()
        {
            // Child objects start as new instances and are written only if their own tables hold
            // something, not by comparing with the default reference.
            this.ConnectorOptions = this.ConnectorOptions_DefaultValue = new PlotOptionsTreegraphOnPointConnectorOptions();
            string defStr = "";
            // Id is a string, so != compares text, not references.
            this.Id = this.Id_DefaultValue = defStr;
            this.Position = this.Position_DefaultValue = new PlotOptionsTreegraphOnPointPosition();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Connector options for rendering line between the parent point and rendered node.
        /// </summary>
        public PlotOptionsTreegraphOnPointConnectorOptions ConnectorOptions { get; set; }
        private PlotOptionsTreegraphOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }

        /// <summary>
        /// The id of another series, in the same chart, this series is linked to. When set, the value will
        /// be used in exporting. The original series will remember and export the previous data until this
        /// series has updated data. Since
        /// <code>6.1.0</code>
        /// , it supports the
        /// <code>':previous'</code>
        /// option which will link to the previous series in the chart, regardless of series id. This allows
        /// linking multiple series using the same id. This feature is useful if the chart is generated with
        /// a dynamic series option, for example in a chart designer tool.
        /// </summary>
        public string Id { get; set; }
        private string Id_DefaultValue { get; set; }

        /// <summary>
        /// Options for the point positioning in OnPoint algorithm.
        /// </summary>
        public PlotOptionsTreegraphOnPointPosition Position { get; set; }
        private PlotOptionsTreegraphOnPointPosition Position_DefaultValue { get; set; }

        /// <summary>
        /// Support for other HighCharts API options not mapped to more explicit .NET properties
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Nested options appear as nested tables under connectorOptions and position; a child with
        /// nothing changed leaves its key out entirely.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Immutable.
                return this.h;
            }

            // IsDirty fills the child's cached table, so the ToHashtable call that follows returns
            // that table rather than building again. ConnectorOptions and Position must not be
            // null here.
            if (this.ConnectorOptions.IsDirty(highcharts))
            {
                this.h.Add(@"connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
            }
            if (this.Id != this.Id_DefaultValue)
            {
                this.h.Add(@"id", this.Id);
            }
            if (this.Position.IsDirty(highcharts))
            {
                this.h.Add(@"position", this.Position.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom field named connectorOptions, id or position is ignored when that
                    // option was already written.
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
			if (this.h.Count > 0)
			{
				// Key order in the JSON follows Hashtable enumeration, not insertion order.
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
