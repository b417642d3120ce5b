using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data values to play delays. A value of 300 corresponds to 300ms offset.
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cache of the keys to send. It is frozen once non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the play delay mapping object.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only custom fields can populate this object, since it has no named options.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Duplicate keys cannot occur from one Hashtable, but the check mirrors the
                    // shared pattern.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns "" unless the cache was filled by an earlier call.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Fills the cache as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
