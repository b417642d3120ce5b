/*
 * Maps connector settings to a Hashtable. Stroke and Width are added when they differ by value
 * from their defaults, and Dashstyle only when a different table is assigned. The result is cached
 * in h, which IsDirty and ToJSON reuse.
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSankeyOnPointConnectorOptions : BaseObject
    {
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyOnPointConnectorOptions()
        {
            // Dashstyle is compared by reference, so keys added to this default table are never
            // emitted; only a newly assigned Hashtable is.
            this.Dashstyle = this.Dashstyle_DefaultValue = new Hashtable() { };
            this.Stroke = this.Stroke_DefaultValue = "";
            // Width 1 is left out. For example, Width = 2 adds "width": 2, and null is emitted as
            // well.
            this.Width = this.Width_DefaultValue = 1;
            this.CustomFields = new Hashtable();
        }
		public Hashtable Dashstyle { get; set; }

        private Hashtable Dashstyle_DefaultValue { get; set; }
		public string Stroke { get; set; }

        private string Stroke_DefaultValue { get; set; }
		public double? Width { get; set; }

        private double? Width_DefaultValue { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Dashstyle != this.Dashstyle_DefaultValue)
            {
                h.Add("dashstyle", this.Dashstyle);
            }

            // Value comparison on strings: "" is skipped, while null or any colour text is
            // emitted.
            if (this.Stroke != this.Stroke_DefaultValue)
            {
                h.Add("stroke", this.Stroke);
            }

            if (this.Width != this.Width_DefaultValue)
            {
                h.Add("width", this.Width);
            }

            // Custom keys fill only names not already set, which keeps Add from hitting a
            // duplicate key.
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
