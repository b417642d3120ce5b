/*
 * Collects the font size and weight of an arcdiagram series label into a Hashtable. A key is kept
 * only when its string differs from the constructor default, and CustomFields keys not already set
 * are added after. The result is cached in h, which IsDirty fills through ToHashtable and ToJSON
 * reads without building.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesLabelStyle : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesLabelStyle()
        {
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            this.FontWeight = this.FontWeight_DefaultValue = "bold";
            this.CustomFields = new Hashtable();
        }
    


        public String FontSize { get; set; }
        
        private String FontSize_DefaultValue { get; set; }

        public String FontWeight { get; set; }
        
        private String FontWeight_DefaultValue { get; set; }

        /// <summary>
    /// Every key-value pair is added to the resulting hash output.
    /// </summary>
        public Hashtable CustomFields { get; set; }
        


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // String comparison is by value: "0.8em" set again is omitted, "12px" writes
            // "fontSize": "12px", and null also differs and is written as null.
            if (this.FontSize != this.FontSize_DefaultValue)
            {
                this.h.Add("fontSize", this.FontSize);
            }
            if (this.FontWeight != this.FontWeight_DefaultValue)
            {
                this.h.Add("fontWeight", this.FontWeight);
            }
            
            // Custom keys only fill gaps; a custom "fontWeight" is ignored when FontWeight already
            // produced that key.
            if (this.CustomFields.Count > 0) {
                foreach (var tmp in CustomFields.Keys) {
                    if (!h.ContainsKey(tmp))
                    {
                        h.Add(tmp,CustomFields[tmp]);
                    }
                }
            }
            
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            return (this.h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(this.h) : "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
