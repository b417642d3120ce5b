/*
 * Holds the dash style, stroke and width of the connector line, writing each only when it differs
 * from the value set in the constructor, then merging custom keys. The result is cached in h after
 * the first non-empty build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json; 
    public class PlotOptionsTimelineOnPointConnectorOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsTimelineOnPointConnectorOptions()
        {
            // The default is its own Hashtable instance and ToHashtable compares Dashstyle by
            // reference, so adding entries to this instance never emits "dashstyle", while
            // assigning any other Hashtable, even an empty one, does.
            this.Dashstyle_DefaultValue = Dashstyle = new System.Collections.Hashtable();
            this.Stroke_DefaultValue = Stroke = "";
            // Example: Width = 2 yields {"width": 2}; leaving it at 1 omits the key.
            this.Width_DefaultValue = Width = 1;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// The dash style for the stroke.. Default Value: empty
        /// </summary>
        public System.Collections.Hashtable Dashstyle { get; set; }
        private System.Collections.Hashtable Dashstyle_DefaultValue { get; set; }
        /// <summary>
        /// The stroke for connector..Default Value:
        /// </summary>
        public string Stroke { get; set; }
        private string Stroke_DefaultValue { get; set; }
        /// <summary>
        /// The width of connector..Default Value: 1
        /// </summary>
        public double? Width { get; set; }
        private double? Width_DefaultValue { get; set; }
        // Additional options written to the output unless a named option already uses the key.

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
			if (h.Count > 0)
            {
                return h;
            }
   
            if (this.Dashstyle != this.Dashstyle_DefaultValue)
            {
                this.h.Add("dashstyle", this.Dashstyle);
            }

            // String operands, so this is a value comparison; a new string with the default's
            // content is still treated as unchanged.
            if (this.Stroke != this.Stroke_DefaultValue)
            {
                this.h.Add("stroke", this.Stroke);
            }

            if (this.Width != this.Width_DefaultValue)
            {
                this.h.Add("width", this.Width);
            }

            if (CustomFields.Count > 0)
            {
                // Keys already written by the named options take precedence over custom keys with
                // the same name.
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

        /// <summary>
        /// Serializes the cached table with Json.NET; an empty cache gives an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return  JsonConvert.SerializeObject(h);
            }
            return "";
            
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }


}

}
