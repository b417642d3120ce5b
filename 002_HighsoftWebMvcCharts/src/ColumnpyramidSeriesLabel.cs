/*
 * Holds the series-label options of a columnpyramid series and writes into a cached Hashtable
 * those that differ from the constructor's defaults; Formatter is also passed to
 * highcharts.AddFunction. Each option is compared with its private _DefaultValue twin. ToHashtable
 * fills h once and returns it afterwards, and IsDirty calls ToHashtable. ToJSON serializes the
 * cache without building it.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesLabel : BaseObject
    {
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesLabel()
        {
            // The default list is the same object as BoxesToAvoid_DefaultValue, so items added to
            // it leave the option unwritten. Assigning a new list writes it, even an empty one.
            List<object> @BoxesToAvoid_local = new List<object>() {};
            this.BoxesToAvoid_DefaultValue = @BoxesToAvoid_local;
            this.BoxesToAvoid = @BoxesToAvoid_local;
            System.Boolean? @ConnectorAllowed_local = false;
            this.ConnectorAllowed_DefaultValue = @ConnectorAllowed_local;
            this.ConnectorAllowed = @ConnectorAllowed_local;
            System.Double? @ConnectorNeighbourDistance_local = 24;
            this.ConnectorNeighbourDistance_DefaultValue = @ConnectorNeighbourDistance_local;
            this.ConnectorNeighbourDistance = @ConnectorNeighbourDistance_local;
            System.Boolean? @Enabled_local = true;
            this.Enabled_DefaultValue = @Enabled_local;
            this.Enabled = @Enabled_local;
            // Format defaults to the literal string "undefined", so only a different string, or
            // null, is written.
            System.String @Format_local = "undefined";
            this.Format_DefaultValue = @Format_local;
            this.Format = @Format_local;
            // Formatter defaults to an empty string; any other value is both written and passed on
            // through AddFunction.
            System.String @Formatter_local = "";
            this.Formatter_DefaultValue = @Formatter_local;
            this.Formatter = @Formatter_local;
            // MaxFontSize, MinFontSize and OnArea default to null, so any value, including 0 or
            // false, is written.
            System.Double? @MaxFontSize_local = null;
            this.MaxFontSize_DefaultValue = @MaxFontSize_local;
            this.MaxFontSize = @MaxFontSize_local;
            System.Double? @MinFontSize_local = null;
            this.MinFontSize_DefaultValue = @MinFontSize_local;
            this.MinFontSize = @MinFontSize_local;
            System.Boolean? @OnArea_local = null;
            this.OnArea_DefaultValue = @OnArea_local;
            this.OnArea = @OnArea_local;
            // Unlike BoxesToAvoid, entries added to this table are written, as is a new Hashtable.
            Hashtable @Style_local = new Hashtable() {};
            this.Style_DefaultValue = @Style_local;
            this.Style = @Style_local;
            System.Boolean? @UseHTML_local = false;
            this.UseHTML_DefaultValue = @UseHTML_local;
            this.UseHTML = @UseHTML_local;
            this.CustomFields = new Hashtable();
        }
        public List<object> BoxesToAvoid { get; set; }
        private List<object> BoxesToAvoid_DefaultValue { get; set; }
        public System.Boolean? ConnectorAllowed { get; set; }
        private System.Boolean? ConnectorAllowed_DefaultValue { get; set; }
        public System.Double? ConnectorNeighbourDistance { get; set; }
        private System.Double? ConnectorNeighbourDistance_DefaultValue { get; set; }
        public System.Boolean? Enabled { get; set; }
        private System.Boolean? Enabled_DefaultValue { get; set; }
        public System.String Format { get; set; }
        private System.String Format_DefaultValue { get; set; }
        public System.String Formatter { get; set; }
        private System.String Formatter_DefaultValue { get; set; }
        public System.Double? MaxFontSize { get; set; }
        private System.Double? MaxFontSize_DefaultValue { get; set; }
        public System.Double? MinFontSize { get; set; }
        private System.Double? MinFontSize_DefaultValue { get; set; }
        public System.Boolean? OnArea { get; set; }
        private System.Boolean? OnArea_DefaultValue { get; set; }
        public Hashtable Style { get; set; }
        private Hashtable Style_DefaultValue { get; set; }
        public System.Boolean? UseHTML { get; set; }
        private System.Boolean? UseHTML_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }



        //--- Ignore below ---
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once cached, later changes such as new entries in Style are ignored by this
            // instance.
            if (h.Count > 0)
            {
                return h;
            }
            // List and Hashtable options compare by reference, and Style is also written when it
            // has entries. Strings and nullable values compare by value.
            if (this.BoxesToAvoid != this.BoxesToAvoid_DefaultValue)
            {
                h.Add("boxesToAvoid", this.BoxesToAvoid);
            }
            if (this.ConnectorAllowed != this.ConnectorAllowed_DefaultValue)
            {
                h.Add("connectorAllowed", this.ConnectorAllowed);
            }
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
            // This is the only place in this method that uses highcharts, so the argument is
            // needed only when Formatter differs from its default.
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
            // A null Style is written as null: the reference test is already true, so Count is
            // never read.
            if (this.Style != this.Style_DefaultValue || this.Style.Count > 0)
            {
                h.Add("style", this.Style);
            }
            if (this.UseHTML != this.UseHTML_DefaultValue)
            {
                h.Add("useHTML", this.UseHTML);
            }
            // Named options take precedence over custom entries with the same key.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (h.ContainsKey(key) == false)
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string until a build has put something in the cache.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
