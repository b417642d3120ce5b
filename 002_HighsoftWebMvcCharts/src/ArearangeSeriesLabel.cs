/*
 * Turns the series label options into a Hashtable of the non-default values, alongside any custom
 * fields, and caches it in h for ToJSON to serialize. Scalar options are compared with their
 * defaults by value, and Formatter is also handed to the Highcharts instance through AddFunction
 * when set. ToHashtable or IsDirty must run before ToJSON yields anything.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Series label options; collections are compared by reference, not by contents, and the
    /// style table is also emitted when it has entries.
    /// </summary>
    public class ArearangeSeriesLabel : BaseObject
    {
        /// <summary>
        /// Once non-empty this is returned unchanged, so label changes after the first build are
        /// not seen.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ArearangeSeriesLabel()
        {
            // Items added to the default Style table are emitted, as is a new table.
            this.Style = this.Style_DefaultValue = new System.Collections.Hashtable();
            this.CustomFields = new Hashtable();

            // BoxesToAvoid differs: adding to the default list leaves the key out; only assigning
            // a new list emits it, even an empty one.
            BoxesToAvoid = BoxesToAvoid_DefaultValue = new List<Object>();
            // ConnectorAllowed starts false: true is written, false is left out, null is written
            // as null.
            ConnectorAllowed = ConnectorAllowed_DefaultValue = false;
            // A ConnectorNeighbourDistance of 30 differs from 24.0 and is emitted; 24 is not.
            ConnectorNeighbourDistance = ConnectorNeighbourDistance_DefaultValue = 24.0;
            Enabled = Enabled_DefaultValue = true;
            // Format's default is the literal text "undefined", not a null reference; assigning
            // null therefore differs and is emitted, while assigning "undefined" is omitted.
            Format = Format_DefaultValue = "undefined";
            // Formatter starts empty, so only a non-empty string or null is written and passed on.
            Formatter = Formatter_DefaultValue = "";
            // Both font sizes start null, so any number is emitted; nothing checks MinFontSize
            // against MaxFontSize.
            MaxFontSize = MaxFontSize_DefaultValue = null;
            MinFontSize = MinFontSize_DefaultValue = null;
            OnArea = OnArea_DefaultValue = null;
            UseHTML = UseHTML_DefaultValue = false;
        }

        public List<Object> BoxesToAvoid { get; set; }
        private List<Object> BoxesToAvoid_DefaultValue { get; set; }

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

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Setting BoxesToAvoid to null also fails this reference test and emits a null value.
            if (BoxesToAvoid != BoxesToAvoid_DefaultValue)
            {
                h.Add("boxesToAvoid", this.BoxesToAvoid);
            }

            if (ConnectorAllowed != ConnectorAllowed_DefaultValue)
            {
                h.Add("connectorAllowed", this.ConnectorAllowed);
            }

            if (ConnectorNeighbourDistance != ConnectorNeighbourDistance_DefaultValue)
            {
                h.Add("connectorNeighbourDistance", this.ConnectorNeighbourDistance);
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }

            if (Format != Format_DefaultValue)
            {
                h.Add("format", this.Format);
            }

            if (Formatter != Formatter_DefaultValue)
            {
                // Formatter is both stored and passed to AddFunction; a null highcharts throws
                // here once Formatter is set.
                h.Add("formatter", this.Formatter);

                highcharts.AddFunction("formatter", this.Formatter);
            }

            if (MaxFontSize != MaxFontSize_DefaultValue)
            {
                h.Add("maxFontSize", this.MaxFontSize);
            }

            if (MinFontSize != MinFontSize_DefaultValue)
            {
                h.Add("minFontSize", this.MinFontSize);
            }

            if (OnArea != OnArea_DefaultValue)
            {
                h.Add("onArea", this.OnArea);
            }

            // If Style is set to null the first test is already true and short-circuits, so
            // "style" is emitted as null without reading Count.
            if (Style != Style_DefaultValue || Style.Count > 0)
            {
                h.Add("style", this.Style);
            }

            if (UseHTML != UseHTML_DefaultValue)
            {
                h.Add("useHTML", this.UseHTML);
            }

            // Custom keys fill only names not taken above; CustomFields must be non-null.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // An empty string is returned until a build has cached entries.
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Runs the build, including any AddFunction call for Formatter, and caches the result.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
