using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Animation setting for the inactive series.
    /// </summary>
    public class Pyramid3dSeriesStatesInactiveAnimation : BaseObject
    {
        /// <summary>
        /// Cache of exported settings, reused after the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Duration defaults to 150. Only other values, or null, are exported.
        /// </summary>
        public Pyramid3dSeriesStatesInactiveAnimation()
        {
            double? doubleDuration = 150;
            this.Duration = this.Duration_DefaultValue = doubleDuration;
            Duration = doubleDuration;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The duration of the inactive state animation.
        /// </summary>
        public double? Duration { get; set; }
        private double? Duration_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Adds "duration" when it differs from 150, then adds custom fields with unused keys.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            double? doubleDuration = this.Duration;
            var doubleDurationDefault = this.Duration_DefaultValue;
            // Lifted equality is used, so null differs from 150 and is exported.
            if (!(doubleDuration == doubleDurationDefault))
            {
                this.h.Add("duration", this.Duration);
            }


            // A custom "duration" is ignored when the typed value was already written.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the cache only. It is an empty string before it has been filled.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// Dirty when the export is non-empty. The call caches that result.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
