/*
 * Holds the subtitle's text color and font size. Only values that differ from the defaults
 * "#666666" and "0.8em" go into the cached table h, followed by custom fields under unused keys,
 * and ToJSON serializes that table only after ToHashtable or IsDirty has filled it.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class SubtitleStyle : BaseObject
    {
        public SubtitleStyle()
        {
            this.Color = this.Color_DefaultValue = "#666666";
            this.FontSize = this.FontSize_DefaultValue = "0.8em";
            this.CustomFields = new Hashtable();        
        }
        
        public String Color { get; set; }

        private String Color_DefaultValue { get; set; }
        
        public String FontSize { get; set; }

        private String FontSize_DefaultValue { get; set; }                   
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }                                
            
            // C# string != compares contents, so assigning "#666666" again adds nothing, while
            // "#333333" adds "color": "#333333".
            if (this.Color != this.Color_DefaultValue)
            {
                h.Add("color", this.Color);
            }                        
            
            if (this.FontSize != this.FontSize_DefaultValue)
            {
                h.Add("fontSize", this.FontSize);
            }                                    
                                    
            // Custom fields alone make the table non-empty, so a style left at its defaults plus
            // one custom key is still dirty.
            if (this.CustomFields.Count > 0)
            {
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
        /// Returns an empty string when nothing differed from the defaults or when the table was
        /// never built.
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
