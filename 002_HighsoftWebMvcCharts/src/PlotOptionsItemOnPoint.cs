/*
 * Builds the onPoint table from an id string and two nested objects, connector options and
 * position. Each nested object is included only when its own IsDirty reports changes, and custom
 * fields are then added for keys not yet used. The first non-empty table is cached in h; IsDirty
 * fills that cache and ToJSON serializes only it.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemOnPoint : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemOnPoint()
        {
            // Both nested objects are created here and must stay non-null, since ToHashtable calls
            // IsDirty on them without a null check.
            ConnectorOptions = ConnectorOptions_DefaultValue = new PlotOptionsItemOnPointConnectorOptions();
            Id = Id_DefaultValue = "";
            Position = Position_DefaultValue = new PlotOptionsItemOnPointPosition();
            CustomFields = new Hashtable();
        }

        public PlotOptionsItemOnPointConnectorOptions ConnectorOptions { get; set; }
        private PlotOptionsItemOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }

        public String Id { get; set; }
        private String Id_DefaultValue { get; set; }

        public PlotOptionsItemOnPointPosition Position { get; set; }
        private PlotOptionsItemOnPointPosition Position_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // connectorOptions
            if (this.ConnectorOptions.IsDirty(highcharts)) {
                // IsDirty fills the connector table first, so the following ToHashtable returns
                // that cached table for nesting.
                this.h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts));
            }

            // id
            if (this.Id != this.Id_DefaultValue) {
                // Id defaults to an empty string, so any other value, null included, is written as
                // id.
                this.h.Add("id", this.Id);
            }

            // position
            if (this.Position.IsDirty(highcharts)) {
                this.h.Add("position", this.Position.ToHashtable(highcharts));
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
            // Returns "" until ToHashtable or IsDirty has cached at least one entry.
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
