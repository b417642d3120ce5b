namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Series label options. Value types and strings are compared by value, while the list is
    /// compared by reference.
    /// </summary>
    public class PolygonSeriesLabel : BaseObject
    {
        /// <summary>
        /// Cached output. Once filled, later property edits are ignored by this instance.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// <p>Names, shapes or values of subjects in the series whose bounding boxes
        /// shuold be avoided by labels.</p><p>Available since Highcharts 9.0.1</p><p>Requires modules/<code>series-label</code> and
        /// modules/xy-data</p>
        /// </summary>
        public List<object> BoxesToAvoid { get; set; }
        private List<object> BoxesToAvoid_DefaultValue { get; set; }

        /// <summary>
        /// <p>Whether to allow connector lines between a label and the origin
        /// of the label, typically a point or a series marker.</p>
        /// </summary>
        public bool? ConnectorAllowed { get; set; }
        private bool? ConnectorAllowed_DefaultValue { get; set; }

        /// <summary>
        /// <p>The pixel distance between a label and other points or labels
        /// in order to draw a connector line if <code>connectorAllowed</code>
        /// is <code>true</code>.</p>
        /// </summary>
        public double? ConnectorNeighbourDistance { get; set; }
        private double? ConnectorNeighbourDistance_DefaultValue { get; set; }

        /// <summary>
        /// <p>Whether the series label is shown.</p>
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// <p>Format for data label.</p><p>Available variables are the same as for <code>formatter</code>.</p>
        /// </summary>
        public string Format { get; set; }
        private string Format_DefaultValue { get; set; }

        /// <summary>
        /// <p>Callback JavaScript function/>.</p>
        /// </summary>
        public string Formatter { get; set; }
        private string Formatter_DefaultValue { get; set; }

        /// <summary>
        /// <p>The highest possible font size for the label when moving around
        /// the shape.</p>
        /// </summary>
        public double? MaxFontSize { get; set; }
        private double? MaxFontSize_DefaultValue { get; set; }

        /// <summary>
        /// <p>The lowest possible font size for the label when moving around
        /// the shape.</p>
        /// </summary>
        public double? MinFontSize { get; set; }
        private double? MinFontSize_DefaultValue { get; set; }

        public bool? OnArea { get; set; }
        private bool? OnArea_DefaultValue { get; set; }

        /// <summary>
        /// <p>Styles for data labels.</p>
        /// </summary>
        public System.Collections.Hashtable Style { get; set; }
        private System.Collections.Hashtable Style_DefaultValue { get; set; }

        /// <summary>
        /// <p>API: Allow HTML inside data label.</p>
        /// </summary>
        public bool? UseHTML { get; set; }
        private bool? UseHTML_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Format defaults to the literal text "undefined". Only another string is emitted, so
        /// assigning "undefined" omits the option. MaxFontSize, MinFontSize and OnArea default to
        /// null, so any value at all is written out.
        /// </summary>
        public PolygonSeriesLabel()
        {
            BoxesToAvoid = BoxesToAvoid_DefaultValue = new List<object>();
            ConnectorAllowed = ConnectorAllowed_DefaultValue = false;
            ConnectorNeighbourDistance = ConnectorNeighbourDistance_DefaultValue = 24;
            Enabled = Enabled_DefaultValue = true;
            Format = Format_DefaultValue = "undefined";
            Formatter = Formatter_DefaultValue = "";
            MaxFontSize = MaxFontSize_DefaultValue = null;
            MinFontSize = MinFontSize_DefaultValue = null;
            OnArea = OnArea_DefaultValue = null;
            Style = Style_DefaultValue = new System.Collections.Hashtable();
            UseHTML = UseHTML_DefaultValue = false;
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Order of entries does not matter to the output keys. Custom fields still come last so
        /// they can only add keys, never replace typed ones.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // This is a reference comparison. Adding items to the default list emits nothing;
            // BoxesToAvoid must be assigned a new list to be written, and then it is written even
            // if empty.
            if (BoxesToAvoid != BoxesToAvoid_DefaultValue)
            {
                this.h.Add("boxesToAvoid", BoxesToAvoid);
            }

            if (ConnectorAllowed != ConnectorAllowed_DefaultValue)
            {
                this.h.Add("connectorAllowed", ConnectorAllowed);
            }

            if (ConnectorNeighbourDistance != ConnectorNeighbourDistance_DefaultValue)
            {
                this.h.Add("connectorNeighbourDistance", ConnectorNeighbourDistance);
            }

            if (Enabled != Enabled_DefaultValue)
            {
                this.h.Add("enabled", Enabled);
            }

            if (Format != Format_DefaultValue)
            {
                this.h.Add("format", Format);
            }

            if (Formatter != Formatter_DefaultValue)
            {
                // Formatter is JavaScript text. It is registered with the chart under the same key
                // so it is emitted as a function.
                this.h.Add("formatter", Formatter);
                highcharts.AddFunction("formatter", Formatter);
            }

            if (MaxFontSize != MaxFontSize_DefaultValue)
            {
                this.h.Add("maxFontSize", MaxFontSize);
            }

            if (MinFontSize != MinFontSize_DefaultValue)
            {
                this.h.Add("minFontSize", MinFontSize);
            }

            if (OnArea != OnArea_DefaultValue)
            {
                this.h.Add("onArea", OnArea);
            }

            // Entries added to the default Style table are written, and so is a newly assigned
            // table, even if empty.
            if (Style != Style_DefaultValue || Style.Count > 0)
            {
                this.h.Add("style", Style);
            }

            if (UseHTML != UseHTML_DefaultValue)
            {
                this.h.Add("useHTML", UseHTML);
            }


            // Append custom fields
            if (CustomFields.Count > 0)
            {
                // Existing keys take precedence over custom fields with the same name.
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }

            }

            return this.h;
        }

        /// <summary>
        /// Empty string unless ToHashtable has already filled the cache.
        /// </summary>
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
            return ToHashtable(highcharts).Count > 0;
        }   
    }
}
