/*
 * Describes per-level styling for an arcdiagram series and reduces it to a Hashtable of changed
 * options. Scalar options are compared with their constructor defaults. The two nested option
 * objects, DataLabels and States, are asked through IsDirty whether they have anything to output,
 * and when they do they are embedded as their own Hashtables. CustomFields then fill any keys left
 * free, and the finished table is cached in h for IsDirty and ToJSON.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesLevels : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesLevels()
        {
            // Both colour strings default to "", so an empty string omits them, while null differs
            // and is written as a null value.
            this.BorderColor = this.BorderColor_DefaultValue = "";
            this.BorderWidth = this.BorderWidth_DefaultValue = null;
            this.Color = this.Color_DefaultValue = "";
            // ColorByPoint defaults to true, so only false or null is written.
            this.ColorByPoint = this.ColorByPoint_DefaultValue = true;
            // The nested objects are judged by their own IsDirty rather than by reference against
            // these defaults. They must not be set to null, because ToHashtable calls into them
            // unconditionally.
            this.DataLabels = this.DataLabels_DefaultValue = new ArcdiagramSeriesDataLabels();
            this.Level = this.Level_DefaultValue = null;
            this.LinkOpacity = this.LinkOpacity_DefaultValue = null;
            this.States = this.States_DefaultValue = new ArcdiagramSeriesLevelsStates();
            this.CustomFields = new Hashtable();
        }
    


        public String BorderColor { get; set; }
        
        private String BorderColor_DefaultValue { get; set; }

        public Double? BorderWidth { get; set; }
        
        private Double? BorderWidth_DefaultValue { get; set; }

        public String Color { get; set; }
        
        private String Color_DefaultValue { get; set; }

        public Boolean? ColorByPoint { get; set; }
        
        private Boolean? ColorByPoint_DefaultValue { get; set; }

        public ArcdiagramSeriesDataLabels DataLabels { get; set; }
        
        private ArcdiagramSeriesDataLabels DataLabels_DefaultValue { get; set; }

        public Double? Level { get; set; }
        
        private Double? Level_DefaultValue { get; set; }

        public Double? LinkOpacity { get; set; }
        
        private Double? LinkOpacity_DefaultValue { get; set; }

        public ArcdiagramSeriesLevelsStates States { get; set; }
        
        private ArcdiagramSeriesLevelsStates States_DefaultValue { get; set; }

        /// <summary>
    /// Every key-value pair is added to the resulting hash output.
    /// </summary>
        public Hashtable CustomFields { get; set; }
        


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached table is returned, so the nested objects
            // are not consulted again.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.BorderColor != this.BorderColor_DefaultValue)
            {
                this.h.Add("borderColor", this.BorderColor);
            }
            if (this.BorderWidth != this.BorderWidth_DefaultValue)
            {
                this.h.Add("borderWidth", this.BorderWidth);
            }
            if (this.Color != this.Color_DefaultValue)
            {
                this.h.Add("color", this.Color);
            }
            if (this.ColorByPoint != this.ColorByPoint_DefaultValue)
            {
                this.h.Add("colorByPoint", this.ColorByPoint);
            }
            // The nested table is stored under "dataLabels" as a Hashtable value, so it serializes
            // as a nested JSON object.
            if (this.DataLabels.IsDirty(highcharts))
            {
                this.h.Add("dataLabels", this.DataLabels.ToHashtable(highcharts));
            }
            if (this.Level != this.Level_DefaultValue)
            {
                this.h.Add("level", this.Level);
            }
            // LinkOpacity defaults to null, so 0.4 yields "linkOpacity": 0.4 and null leaves it
            // out.
            if (this.LinkOpacity != this.LinkOpacity_DefaultValue)
            {
                this.h.Add("linkOpacity", this.LinkOpacity);
            }
            if (this.States.IsDirty(highcharts))
            {
                this.h.Add("states", this.States.ToHashtable(highcharts));
            }
            
            // Custom keys fill gaps only; on any clash the property value wins.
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
            // Returns "" until ToHashtable or IsDirty has produced at least one entry.
            return (this.h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(this.h) : "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Building here is what fills the cache, so a later ToJSON call sees the result.
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
