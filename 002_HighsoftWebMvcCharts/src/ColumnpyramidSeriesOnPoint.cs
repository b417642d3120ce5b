/*
 * Holds the on-point options of a columnpyramid series: the Id string plus nested ConnectorOptions
 * and Position objects. Each nested object is written only when its own IsDirty is true. The
 * result is cached in h after the first non-empty build, and IsDirty on this object also builds
 * and caches both children.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesOnPoint : BaseObject
    {
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesOnPoint()
        {
            // The nested objects must stay non-null, since ToHashtable calls IsDirty on them
            // directly.
            this.ConnectorOptions = this.ConnectorOptions_DefaultValue = new ColumnpyramidSeriesOnPointConnectorOptions() {};
            // Id defaults to an empty string, so any other string, or null, is written under "id".
            System.String @Id_local = "";
            this.Id_DefaultValue = @Id_local;
            this.Id = @Id_local;
            this.Position = this.Position_DefaultValue = new ColumnpyramidSeriesOnPointPosition() {};
            this.CustomFields = new Hashtable();
        }
        public ColumnpyramidSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
        private ColumnpyramidSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { get; set; }
        public System.String Id { get; set; }
        private System.String Id_DefaultValue { get; set; }
        public ColumnpyramidSeriesOnPointPosition Position { get; set; }
        private ColumnpyramidSeriesOnPointPosition Position_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }



        //--- Ignore below ---
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (this.ConnectorOptions.IsDirty(highcharts) == true)
            {
                h.Add("connectorOptions", this.ConnectorOptions.ToHashtable(highcharts) );
            }
            if (this.Id != this.Id_DefaultValue)
            {
                h.Add("id", this.Id);
            }
            if (this.Position.IsDirty(highcharts) == true)
            {
                h.Add("position", this.Position.ToHashtable(highcharts) );
            }
            // A custom "id" entry is used only while Id is still empty.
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
        /// Serializes the cache only; it returns an empty string until ToHashtable or IsDirty has
        /// found something.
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
