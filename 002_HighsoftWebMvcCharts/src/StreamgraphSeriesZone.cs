/*
 * Collects the zone settings that differ from their constructor defaults into a Hashtable for JSON
 * output, then adds custom fields under keys not already taken. ToHashtable fills the private
 * table h once and returns that same table from then on. ToJSON only serializes whatever h already
 * holds, and IsDirty runs ToHashtable and reports whether anything was stored. So ToHashtable or
 * IsDirty must run before ToJSON, and property changes made after h first gets an entry are not
 * picked up.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class StreamgraphSeriesZone : BaseObject
    {
        /// <summary>
        /// Each property starts equal to its private default twin, so a new zone produces an empty
        /// table and is not dirty.
        /// </summary>
        public StreamgraphSeriesZone()
        {
            this.ClassName = this.ClassName_DefaultValue = "";
            this.Color = this.Color_DefaultValue = "";
            this.DashStyle = this.DashStyle_DefaultValue = StreamgraphSeriesZonesDashStyle.Null;
            this.FillColor = this.FillColor_DefaultValue = null;
            this.Value = this.Value_DefaultValue = null;
            this.CustomFields = new Hashtable();        
        }
        
        public String ClassName { get; set; }

        private String ClassName_DefaultValue { get; set; }
        
        public String Color { get; set; }

        private String Color_DefaultValue { get; set; }
        
        public StreamgraphSeriesZonesDashStyle DashStyle { get; set; }

        private StreamgraphSeriesZonesDashStyle DashStyle_DefaultValue { get; set; }
        
        public object FillColor { get; set; }

        private object FillColor_DefaultValue { get; set; }
        
        public double? Value { get; set; }

        private double? Value_DefaultValue { get; set; }                   
        
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// While h is empty, as it is when every property still equals its default, the checks run
        /// again on each call; once anything has been added, the stored table is returned without
        /// rechecking.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }                                
            
            if (this.ClassName != this.ClassName_DefaultValue)
            {
                h.Add("className", this.ClassName);
            }                        
            
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }                        
            
            if (this.DashStyle != this.DashStyle_DefaultValue)
            {
                h.Add("dashStyle", highcharts.FirstCharacterToLower(this.DashStyle.ToString()));
            }                        
            
            // FillColor is typed object, so != compares references; with a null default, any
            // assigned value is emitted.
            if (this.FillColor != this.FillColor_DefaultValue)
            {
                h.Add("fillColor", this.FillColor);
            }                        
            
            // Value defaults to null, so any number is emitted, 0 included: Value = 0 gives
            // "value": 0.
            if (this.Value != this.Value_DefaultValue)
            {
                h.Add("value", this.Value);
            }                                    
                                    
            if (this.CustomFields.Count > 0)
            {
                // Built-in keys take precedence: a custom "color" entry is skipped when Color was
                // already added, but it is kept when Color equals its default.
                foreach (var t in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(t))
                    {
                        h.Add(t, this.CustomFields[t]);
                    }
                }
            }                        
                        
            return h;
        }

        /// <summary>
        /// Reads h without building it, so a fresh object returns an empty string until ToHashtable
        /// has run.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
                        
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
        
        private Hashtable h = new Hashtable();
    }
}
