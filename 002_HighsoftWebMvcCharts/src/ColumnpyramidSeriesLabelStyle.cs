/*
 * Holds the font size and font weight of a columnpyramid series label. Either one is written into
 * a cached Hashtable only when it differs from its default, and any CustomFields are added too.
 * The first non-empty build is kept in h, and ToJSON serializes that cache without building it.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesLabelStyle : BaseObject
    {
        Hashtable h = new Hashtable();
        public ColumnpyramidSeriesLabelStyle()
        {
            System.String @FontSize_local = "0.8em";
            this.FontSize_DefaultValue = @FontSize_local;
            this.FontSize = @FontSize_local;
            System.String @FontWeight_local = "bold";
            this.FontWeight_DefaultValue = @FontWeight_local;
            this.FontWeight = @FontWeight_local;
            this.CustomFields = new Hashtable();
        }
        public System.String FontSize { get; set; }
        private System.String FontSize_DefaultValue { get; set; }
        public System.String FontWeight { get; set; }
        private System.String FontWeight_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }



        //--- Ignore below ---
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // FontSize = "12px" writes "fontSize": "12px", while FontSize = "0.8em" writes nothing
            // because strings compare by value.
            if (this.FontSize != this.FontSize_DefaultValue)
            {
                h.Add("fontSize", this.FontSize);
            }
            if (this.FontWeight != this.FontWeight_DefaultValue)
            {
                h.Add("fontWeight", this.FontWeight);
            }
            // Custom entries fill only keys not already written, so CustomFields["fontSize"] is
            // used only while FontSize is at its default.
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
