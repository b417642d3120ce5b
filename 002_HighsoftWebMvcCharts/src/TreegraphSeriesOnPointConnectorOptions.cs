using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for connecting the column or area to a specific point on a higher
    /// series. The `connectorOptions` object has the same properties as
    /// [anchor.connectorOptions](#anchor.connector).
    /// </summary>
    public class TreegraphSeriesOnPointConnectorOptions : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry it is returned as is, so later
        /// property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public Hashtable Dashstyle { get; set; }
        private Hashtable Dashstyle_DefaultValue { get; set; }
         public string Stroke { get; set; }
        private string Stroke_DefaultValue { get; set; }
         public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
         /// <summary>
        /// Adds the ability to include any field in the
        /// TreegraphSeriesOnPointConnectorOptions config, even if it is not a
        /// predefined part of the standard Highcharts API. This can be used to
        /// define module or third party plugin properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

		public TreegraphSeriesOnPointConnectorOptions()
		{
            // Dashstyle is compared by reference. Assigning any other Hashtable, even an empty
            // one, emits it, while adding entries to the default instance emits nothing.
            this.Dashstyle = Dashstyle_DefaultValue = new Hashtable();
            this.Stroke = Stroke_DefaultValue = "";
            // Width is compared by value. For example, 1 emits nothing, while 2 emits {"width":2}.
            this.Width = Width_DefaultValue = 1;
            this.CustomFields = new Hashtable();
		}

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
                return h;
            if (Dashstyle != Dashstyle_DefaultValue)
                h.Add("dashstyle", this.Dashstyle);
            if (Stroke != Stroke_DefaultValue)
                h.Add("stroke", this.Stroke);
            if (Width != Width_DefaultValue)
                h.Add("width", this.Width);
            // Typed properties win over custom fields with the same key.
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
