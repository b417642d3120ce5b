/*
 * Holds the duration of a hover animation and outputs it only when it differs from 150, together
 * with any CustomFields entries, as a Hashtable cached in h. IsDirty builds that cache through
 * ToHashtable; ToJSON serializes it and returns "" while it is empty.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesMarkerStatesHoverAnimation : BaseObject
    {
        private Hashtable h = new Hashtable();
    public ArcdiagramSeriesMarkerStatesHoverAnimation()
        {
            // Setting Duration to 150 writes nothing and 300 writes "duration": 300. Null differs
            // from 150 and is written as null.
            this.Duration = this.Duration_DefaultValue = 150;
            this.CustomFields = new Hashtable();
        }
    


        /// <summary>
    /// The duration of the animation in milliseconds.
    /// </summary>
        public Double? Duration { get; set; }
        
        private Double? Duration_DefaultValue { get; set; }

        /// <summary>
    /// Every key-value pair is added to the resulting hash output.
    /// </summary>
        public Hashtable CustomFields { get; set; }
        


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once a value has been written, the cache makes later Duration changes invisible.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Duration != this.Duration_DefaultValue)
            {
                this.h.Add("duration", this.Duration);
            }
            
            // Custom keys other than "duration" are copied in; a custom "duration" is dropped when
            // Duration already set it.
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
