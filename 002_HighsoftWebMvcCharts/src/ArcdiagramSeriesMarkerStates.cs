/*
 * Groups the hover, normal and select state objects of an arcdiagram series marker. When a state
 * object reports changes, its Hashtable is nested under that state's name. It holds no scalar
 * options of its own, so its output is the nested tables plus unclaimed CustomFields keys, cached
 * in h. IsDirty builds that cache through ToHashtable, and ToJSON serializes it without building
 * it.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesMarkerStates : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesMarkerStates()
        {
            // The three state objects start as new instances and must not be set to null, because
            // ToHashtable calls IsDirty on each.
            this.Hover = this.Hover_DefaultValue = new ArcdiagramSeriesMarkerStatesHover();
            this.Normal = this.Normal_DefaultValue = new ArcdiagramSeriesMarkerStatesNormal();
            this.Select = this.Select_DefaultValue = new ArcdiagramSeriesMarkerStatesSelect();
            this.CustomFields = new Hashtable();
        }
    


        public ArcdiagramSeriesMarkerStatesHover Hover { get; set; }
        
        private ArcdiagramSeriesMarkerStatesHover Hover_DefaultValue { get; set; }

        public ArcdiagramSeriesMarkerStatesNormal Normal { get; set; }
        
        private ArcdiagramSeriesMarkerStatesNormal Normal_DefaultValue { get; set; }

        public ArcdiagramSeriesMarkerStatesSelect Select { get; set; }
        
        private ArcdiagramSeriesMarkerStatesSelect Select_DefaultValue { get; set; }

        /// <summary>
    /// Every key-value pair is added to the resulting hash output.
    /// </summary>
        public Hashtable CustomFields { get; set; }
        


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once any state has been written, later changes to any state object are not picked
            // up.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // For the hover state, IsDirty already fills that object's cache, so the following
            // ToHashtable returns the same table instead of building a second one.
            if (this.Hover.IsDirty(highcharts))
            {
                this.h.Add("hover", this.Hover.ToHashtable(highcharts));
            }
            if (this.Normal.IsDirty(highcharts))
            {
                this.h.Add("normal", this.Normal.ToHashtable(highcharts));
            }
            if (this.Select.IsDirty(highcharts))
            {
                this.h.Add("select", this.Select.ToHashtable(highcharts));
            }
            
            // A custom "hover", "normal" or "select" key is skipped when that state already
            // produced output.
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
            // True when at least one state or custom field produced output; the marker calls this
            // to decide whether to write "states".
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
