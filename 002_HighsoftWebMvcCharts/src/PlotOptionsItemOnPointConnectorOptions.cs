/*
 * Builds the connector-options table from dash style, stroke and width, each written only when it
 * differs from its constructor default, plus custom fields. The first non-empty table is cached in
 * h and returned on every later call.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemOnPointConnectorOptions : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemOnPointConnectorOptions()
        {
            // Dashstyle and its default start as the same Hashtable instance, and the check
            // compares references. Adding entries to that instance therefore writes nothing, while
            // assigning any other Hashtable, even an empty one, writes it.
            Dashstyle = Dashstyle_DefaultValue = new Hashtable();
            Stroke = Stroke_DefaultValue = "";
            Width = Width_DefaultValue = 1;
            CustomFields = new Hashtable();
        }

        public Hashtable Dashstyle { get; set; }
        private Hashtable Dashstyle_DefaultValue { get; set; }

        public String Stroke { get; set; }
        private String Stroke_DefaultValue { get; set; }

        public Double? Width { get; set; }
        private Double? Width_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // dashstyle
            if (this.Dashstyle != this.Dashstyle_DefaultValue) {
                this.h.Add("dashstyle", this.Dashstyle);
            }

            // stroke
            if (this.Stroke != this.Stroke_DefaultValue) {
                this.h.Add("stroke", this.Stroke);
            }

            // width
            if (this.Width != this.Width_DefaultValue) {
                // For example, Width = 1 writes nothing, Width = 3 writes width 3, and null
                // differs from 1, so it is written as null.
                this.h.Add("width", this.Width);
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
                foreach (Object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the cached table, so call ToHashtable or IsDirty first.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
