using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// Connector options for rendering line between the parent point and rendered node.
    /// </summary>
    public class PlotOptionsTreegraphOnPointConnectorOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTreegraphOnPointConnectorOptions()
        {
            // The Dashstyle default is a fresh empty Hashtable, held by reference.
            this.Dashstyle = this.Dashstyle_DefaultValue = new System.Collections.Hashtable();
            string defStr = "";
            this.Stroke = this.Stroke_DefaultValue = defStr;
            System.Double? def = 1;
            // Width defaults to 1; setting it back to 1 writes nothing.
            this.Width = this.Width_DefaultValue = def;
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Dash style for the rendered connector line.
        /// </summary>
        public System.Collections.Hashtable Dashstyle { get; set; }
        private System.Collections.Hashtable Dashstyle_DefaultValue { get; set; }

        /// <summary>
        /// Parent node stroke color. If
        /// <code>undefined</code>
        /// , use the same point color as the connecting node.
        /// </summary>
        public string Stroke { get; set; }
        private string Stroke_DefaultValue { get; set; }

        /// <summary>
        /// Parent node stroke width.
        /// </summary>
        public System.Double? Width { get; set; }
        private System.Double? Width_DefaultValue { get; set; }

        /// <summary>
        /// Support for other HighCharts API options not mapped to more explicit .NET properties
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Immutable.
                return this.h;
            }

            // Hashtable != compares references: entries added to the default Dashstyle table are
            // never written, while assigning any other table instance is, even an empty one.
            if (this.Dashstyle != this.Dashstyle_DefaultValue)
            {
                this.h.Add(@"dashstyle", this.Dashstyle);
            }
            // String comparison is by text, so an equal string from another source still counts as
            // the default.
            if (this.Stroke != this.Stroke_DefaultValue)
            {
                this.h.Add(@"stroke", this.Stroke);
            }
            if (this.Width != this.Width_DefaultValue)
            {
                this.h.Add(@"width", this.Width);
            }

            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom keys dashstyle, stroke or width are dropped when the matching
                    // property was written.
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
				return JsonConvert.SerializeObject(this.h);
            }

            return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			// Builds and caches the table, so the parent's IsDirty check also fixes this object's
			// output.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
