/*
 * Builds the option table for a hover animation with one setting, duration, which is written only
 * when it differs from 150. Any custom fields are added after it, and the first non-empty table is
 * cached in h and reused.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsItemMarkerStatesHoverAnimation : BaseObject
    {
        //
        // Internal helpers
        //

        private Hashtable h = new Hashtable();

        //
        // Constructors
        //

        public PlotOptionsItemMarkerStatesHoverAnimation()
        {
            Duration = Duration_DefaultValue = 150;
            CustomFields = new Hashtable();
        }

        public Double? Duration { get; set; }
        private Double? Duration_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }

            // duration
            if (this.Duration != this.Duration_DefaultValue) {
                // For example, Duration = 200 gives {"duration":200} in ToJSON, while Duration =
                // 150 leaves h empty, so IsDirty is false and ToJSON returns "".
                this.h.Add("duration", this.Duration);
            }

            // Custom Fields
            if (this.CustomFields.Count > 0) {
                // A custom "duration" key is ignored once Duration was written, but used when
                // Duration is left at 150.
                foreach (Object key in this.CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
