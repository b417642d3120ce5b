using System;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the series data labels, appearing next to each data point.
    /// 
    /// Since v6.2.0, multiple data labels can be applied to each single point by
    /// defining them as an array of configs.
    /// 
    /// In styled mode, the data labels can be styled with
    /// the `.highcharts-data-label-box` and `.highcharts-data-label` class names.
    /// </summary>
    public class OrganizationSeriesLabel : BaseObject
    {
        /// <summary>
        /// Cache of the options that differ from their defaults. The first ToHashtable call that
        /// finds any fills it, and later calls return it as it is.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// An array of boxes to avoid when deciding how to best position the label.
        /// Each item is a box representing an area to avoid with x, y, width, and height.
        /// </summary>
        public List<Object> BoxesToAvoid { get; set; }
        private List<Object> BoxesToAvoid_DefaultValue { get; set; }
        /// <summary>
        /// If the label is not able to be connected to the node, setting this option
        /// to true will allow a connector to be drawn from the closest node.
        /// </summary>
        public bool? ConnectorAllowed { get; set; }
        private bool? ConnectorAllowed_DefaultValue { get; set; }
        /// <summary>
        /// If the label is not able to be connected to a node due to other labels
        /// already being connected to it, this is the distance from the node that
        /// another label will be allowed to be placed.
        /// 
        /// If undefined, the label's no tile size will be used.
        /// </summary>
        public double? ConnectorNeighbourDistance { get; set; }
        private double? ConnectorNeighbourDistance_DefaultValue { get; set; }
        /// <summary>
        /// Enable or disable data labels.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// Override the data label format by supplying a string with
        /// template syntax.
        /// 
        /// By opt-out features like legend.labelFormat, dataLabels.format, etc.
        /// all texts supports HTML by default.
        /// 
        /// Available data are:
        /// 
        /// `point.id` - The id of the node.
        /// 
        /// `point.name` - The name of the node.
        /// 
        /// `point. title` - The title of the node.
        /// 
        /// `point.label` - The label of the node.
        /// 
        /// `point.value` - The sum of all children.
        /// 
        /// `point.isLeaf`- Is true if the node has no children.
        /// 
        /// `point.column` - The column the label is placed in. Based on index.
        /// 
        /// `point.level` - The node depth. Root node will be the lowest.
        /// </summary>
        public String Format { get; set; }
        private String Format_DefaultValue { get; set; }
        /// <summary>
        /// Format the label with a JS formatter. Available data are the same as in
        /// labelOptions.format.
        /// </summary>
        public String Formatter { get; set; }
        private String Formatter_DefaultValue { get; set; }
        /// <summary>
        /// Maximum font size for the labels.
        /// </summary>
        public double? MaxFontSize { get; set; }
        private double? MaxFontSize_DefaultValue { get; set; }
        /// <summary>
        /// Minimum font size for the labels.
        /// </summary>
        public double? MinFontSize { get; set; }
        private double? MinFontSize_DefaultValue { get; set; }
        /// <summary>
        /// Allow labels to placed inside the area of the nodes.
        /// </summary>
        public bool? OnArea { get; set; }
        private bool? OnArea_DefaultValue { get; set; }
        /// <summary>
        /// CSS styles for the label.
        /// </summary>
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }
        /// <summary>
        /// Whether to use HTML to render the labels.
        /// </summary>
        public bool? UseHTML { get; set; }
        private bool? UseHTML_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        public OrganizationSeriesLabel()
        {
            // Each property starts equal to its _DefaultValue, and for the list and table it is
            // the very same instance, so an untouched property is never emitted.
            this.BoxesToAvoid = this.BoxesToAvoid_DefaultValue = new List<Object>();
            this.ConnectorAllowed = this.ConnectorAllowed_DefaultValue = false;
            this.ConnectorNeighbourDistance = this.ConnectorNeighbourDistance_DefaultValue = 24;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.Format = this.Format_DefaultValue = "undefined";
            this.Formatter = this.Formatter_DefaultValue = "";
            this.MaxFontSize = this.MaxFontSize_DefaultValue = null;
            this.MinFontSize = this.MinFontSize_DefaultValue = null;
            this.OnArea = this.OnArea_DefaultValue = null;
            this.Style = this.Style_DefaultValue = new Hashtable();
            this.UseHTML = this.UseHTML_DefaultValue = false;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Emits only the options that differ from their defaults, then the custom fields. Once the
        /// table holds anything it is returned unchanged, so properties set after that are not
        /// seen. An empty result is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // The list is compared by reference. Only a newly assigned list is emitted; items
            // added to the default list are not.
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue) { h.Add("boxesToAvoid", this.BoxesToAvoid); }
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue) { h.Add("connectorAllowed", this.ConnectorAllowed); }
            // Nullable comparison. 24 counts as unset and 30 is emitted as 30. Null is emitted as
            // null because it differs from 24.
            if (this.ConnectorNeighbourDistance != this.ConnectorNeighbourDistance_DefaultValue) { h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance); }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled); }
            if (this.Format != this.Format_DefaultValue) { h.Add("format", this.Format); }
            // The formatter string is also passed to highcharts.AddFunction under the name
            // "formatter".
            if (this.Formatter != this.Formatter_DefaultValue) { h.Add("formatter", this.Formatter); highcharts.AddFunction("formatter", this.Formatter); }
            if (this.MaxFontSize != this.MaxFontSize_DefaultValue) { h.Add("maxFontSize", this.MaxFontSize); }
            if (this.MinFontSize != this.MinFontSize_DefaultValue) { h.Add("minFontSize", this.MinFontSize); }
            if (this.OnArea != this.OnArea_DefaultValue) { h.Add("onArea", this.OnArea); }
            // A newly assigned table, even an empty one, is emitted, and so are entries added to
            // the default table.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0) { h.Add("style", this.Style); }
            if (this.UseHTML != this.UseHTML_DefaultValue) { h.Add("useHTML", this.UseHTML); }
            // Runs after the named options, so a custom key equal to an emitted option is skipped
            // rather than added twice, which Hashtable.Add would reject. CustomFields must not be
            // null.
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
        /// Serializes only the cache. Returns an empty string when nothing differs from its
        /// default, or when ToHashtable or IsDirty has not run yet.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        /// <summary>
        /// Fills the cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
