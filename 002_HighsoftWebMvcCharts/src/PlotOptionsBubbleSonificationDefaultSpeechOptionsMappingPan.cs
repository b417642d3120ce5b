/*
 * Builds the pan mapping's option table only from caller-supplied custom fields and caches it in
 * h. IsDirty and ToJSON both read that cache, so ToHashtable (directly or through IsDirty) must
 * run before ToJSON returns anything.
 */
using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pan mapping options
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the pan mapping object.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingPan()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Once h holds any entry it is returned unchanged, so custom fields added after that are
        /// not picked up.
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
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // This checks the cache rather than building it, so it returns an empty string if
            // ToHashtable has not run yet.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
