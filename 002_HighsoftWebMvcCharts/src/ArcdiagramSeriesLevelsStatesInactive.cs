/*
 * Holds inactive-state opacities for arcdiagram levels and emits only the ones that have been
 * given a value, since both defaults are null. ToHashtable builds the cached table h, and IsDirty
 * calls it to learn whether anything is set. ToJSON serializes h without building it.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesLevelsStatesInactive : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesLevelsStatesInactive()
        {
            // Null defaults mean every number, 0 and 1 included, is output; only null is left out.
            // For example, LinkOpacity = 0.2 alone yields {"linkOpacity": 0.2}.
            this.LinkOpacity = this.LinkOpacity_DefaultValue = null;
            this.Opacity = this.Opacity_DefaultValue = null;
            this.CustomFields = new Hashtable();
        }
    


        /// <summary>
    /// Opacity for all links (e.g. relationship lines).
    /// </summary>
        public Double? LinkOpacity { get; set; }
        
        private Double? LinkOpacity_DefaultValue { get; set; }

        /// <summary>
    /// Opacity for the markers.
    /// </summary>
        public Double? Opacity { get; set; }
        
        private Double? Opacity_DefaultValue { get; set; }

        /// <summary>
    /// Every key-value pair is added to the resulting hash output.
    /// </summary>
        public Hashtable CustomFields { get; set; }
        


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned unchanged, so values must be set before the first call
            // that builds it.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.LinkOpacity != this.LinkOpacity_DefaultValue)
            {
                this.h.Add("linkOpacity", this.LinkOpacity);
            }
            if (this.Opacity != this.Opacity_DefaultValue)
            {
                this.h.Add("opacity", this.Opacity);
            }
            
            // Custom entries never replace a key set from a property.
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
            // True as soon as either opacity or any custom field is present.
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
