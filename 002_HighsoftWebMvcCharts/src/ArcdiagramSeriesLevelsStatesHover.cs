/*
 * Holds hover opacities for arcdiagram levels and reduces them to a Hashtable of the values that
 * differ from 1, plus any unclaimed CustomFields keys. The table is cached in h; IsDirty builds it
 * through ToHashtable, and ToJSON only serializes what is already there.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesLevelsStatesHover : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesLevelsStatesHover()
        {
            // Both opacities default to 1, so assigning 1 writes nothing and 0.3 writes 0.3. Null
            // differs from 1 and is written as null.
            this.LinkOpacity = this.LinkOpacity_DefaultValue = 1;
            this.Opacity = this.Opacity_DefaultValue = 1;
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
            // Once any key is cached, later edits to the opacities no longer change the result.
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
            
            // CustomFields must be non-null, and its keys are added only where neither opacity
            // already claimed them.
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
            // Json.NET serializes the cache as is; with nothing cached the result is "".
            return (this.h.Count > 0) ? Newtonsoft.Json.JsonConvert.SerializeObject(this.h) : "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
