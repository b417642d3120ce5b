/*
 * Maps the sankey label settings to a Hashtable of option entries, adding each property only when
 * it differs from the default stored beside it in the constructor. Scalars and strings compare by
 * value and lists and tables by reference, but Style is also emitted whenever it has keys. A
 * changed Formatter is also passed to highcharts.AddFunction. ToHashtable fills the cached table
 * h, IsDirty reports whether it has entries, and ToJSON serializes only what h already holds.
 */
using System.Collections;
using System.Collections.Generic;
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsSankeyLabel : BaseObject
    {
        /// <summary>
        /// Filled once: after the first call that leaves it non-empty, later calls return it
        /// unchanged even if properties have since been set.
        /// </summary>
        private Hashtable h = new Hashtable();
        public PlotOptionsSankeyLabel()
        {
            // Lists are compared by reference. Adding items to this default list leaves it equal to
            // the default, so it is never emitted. Only assigning a new list counts as a change.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<object>() { };
            this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
            this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
            this.Enabled = this.Enabled_DefaultValue = true;
            // The default is the literal text "undefined", so only that exact string is left out.
            // Setting Format to "" or null emits it.
            this.Format = this.Format_DefaultValue = "undefined";
            this.Formatter = this.Formatter_DefaultValue = "";
            // These nullable defaults are null, so any assigned value, such as 0 or false, is
            // emitted. Setting null back leaves the key out.
            this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
            this.MinFontSize = this.MinFontSize_DefaultValue = null;
            this.OnArea = this.OnArea_DefaultValue = null;
            // Unlike BoxesToAvoid, keys added to this default table are emitted, as is a new
            // Hashtable.
            this.Style = this.Style_DefaultValue = new Hashtable() { };
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.CustomFields = new Hashtable();
        }
		public List<object> BoxesToAvoid { get; set; }

        private List<object> BoxesToAvoid_DefaultValue { get; set; }
		public bool? ConnectorAllowed { get; set; }

        private bool? ConnectorAllowed_DefaultValue { get; set; }
		public double? ConnectorNeighbourDistance { get; set; }

        private double? ConnectorNeighbourDistance_DefaultValue { get; set; }
		public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }
		public string Format { get; set; }

        private string Format_DefaultValue { get; set; }
		public string Formatter { get; set; }

        private string Formatter_DefaultValue { get; set; }
		public double? MaxFontSize { get; set; }

        private double? MaxFontSize_DefaultValue { get; set; }
		public double? MinFontSize { get; set; }

        private double? MinFontSize_DefaultValue { get; set; }
		public bool? OnArea { get; set; }

        private bool? OnArea_DefaultValue { get; set; }
		public Hashtable Style { get; set; }

        private Hashtable Style_DefaultValue { get; set; }
		public bool? UseHTML { get; set; }

        private bool? UseHTML_DefaultValue { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Reference test: an empty new List still counts as changed and is written by ToJSON
            // as an empty array.
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue)
            {
                h.Add("boxesToAvoid", this.BoxesToAvoid);
            }

            // Lifted comparison on bool?: false equals the default, while true or null is emitted.
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue)
            {
                h.Add("connectorAllowed", this.ConnectorAllowed);
            }

            // 24 and 24.0 are equal doubles, so only another value or null is emitted. For
            // example, 30 yields "connectorNeighbourDistance": 30.
            if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue)
            {
                h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
            }

            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            if (this.Format != this.Format_DefaultValue)
            {
                h.Add("format", this.Format);
            }

            // Formatter text goes both into h and to highcharts.AddFunction under the key
            // "formatter".
            if (this.Formatter != this.Formatter_DefaultValue)
            {
                h.Add("formatter", this.Formatter);
                highcharts.AddFunction("formatter", this.Formatter);
            }

            if (this.MaxFontSize != this.MaxFontSize_DefaultValue)
            {
                h.Add("maxFontSize", this.MaxFontSize);
            }

            if (this.MinFontSize != this.MinFontSize_DefaultValue)
            {
                h.Add("minFontSize", this.MinFontSize);
            }

            if (this.OnArea != this.OnArea_DefaultValue)
            {
                h.Add("onArea", this.OnArea);
            }

            // Either condition emits: a replaced table, even an empty one, or any table with keys.
            // If Style is null the first test is already true, so Count is never read.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                h.Add("style", this.Style);
            }

            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                h.Add("useHTML", this.UseHTML);
            }

            // Custom keys never override an entry already added, and this check also keeps Add
            // from throwing on duplicates.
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
        /// Does not rebuild h, so it returns "" until ToHashtable or IsDirty has added an entry.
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
