/*
 * Describes the series-label settings for streamgraphs and turns the ones the caller changed into
 * a key/value table, caching the first non-empty result in h. Most settings are compared with
 * their constructor default, and the list and Style table follow the reference and content rules
 * noted below. A changed Formatter is also passed to highcharts.AddFunction while the table is
 * built. IsDirty and ToJSON both depend on that cached table.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class PlotOptionsStreamgraphLabel : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphLabel()
        {
            // The list default is compared by reference, so filling it in place leaves it
            // unemitted. Entries added to the default Style table are emitted. Assigning new
            // instances emits them even when they are empty.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<object>();
            this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
            this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
            this.Enabled = this.Enabled_DefaultValue = true;
            // Format defaults to the literal text "undefined", so only a different string, or
            // null, is emitted as "format".
            this.Format = this.Format_DefaultValue = "undefined";
            // Formatter starts empty, so any non-empty text emits "formatter" and triggers the
            // AddFunction call in ToHashtable.
            this.Formatter = this.Formatter_DefaultValue = "";
            // The font sizes and OnArea default to null, so any value, including false or 0, is
            // emitted.
            this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
            this.MinFontSize = this.MinFontSize_DefaultValue = null;
            this.OnArea = this.OnArea_DefaultValue = null;
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.UseHTML = this.UseHTML_DefaultValue = false;
            CustomFields = new Hashtable();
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

        /// <summary>
        /// CSS styles for each series label.
        /// </summary>
        public Hashtable Style { get; set; }

        private Hashtable Style_DefaultValue { get; set; }

        public bool? UseHTML { get; set; }

        private bool? UseHTML_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Assigning null emits "boxesToAvoid": null, because null is a different reference
            // from the default list.
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue) { h.Add("boxesToAvoid", this.BoxesToAvoid); }
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue) { h.Add("connectorAllowed", this.ConnectorAllowed); }
            if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue) { h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance); }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled); }
            if (this.Format != this.Format_DefaultValue) { h.Add("format", this.Format); }
            // AddFunction receives the same key and text stored in h. Because h is cached after a
            // non-empty build, a later ToHashtable call does not call AddFunction again.
            if (this.Formatter != this.Formatter_DefaultValue) { h.Add("formatter", this.Formatter); highcharts.AddFunction("formatter", this.Formatter); }
            if (this.MaxFontSize != this.MaxFontSize_DefaultValue) { h.Add("maxFontSize", this.MaxFontSize); }
            if (this.MinFontSize != this.MinFontSize_DefaultValue) { h.Add("minFontSize", this.MinFontSize); }
            if (this.OnArea != this.OnArea_DefaultValue) { h.Add("onArea", this.OnArea); }
            // Style is emitted when it has been replaced or when it holds entries, so adding
            // "fontSize" to the default table emits it. A null Style makes the left test true and
            // short-circuits the || before Count is read, so it is emitted as null.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0) { h.Add("style", this.Style); }
            if (this.UseHTML != this.UseHTML_DefaultValue) { h.Add("useHTML", this.UseHTML); }
            // Custom fields only fill keys that are still free, so they cannot override a typed
            // setting emitted above.
            if (this.CustomFields.Count > 0)
            {
                foreach (object k in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, this.CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// IsDirty builds the table, so calling it first also runs the AddFunction call for a
        /// changed Formatter.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
