/*
 * Converts the tremolo speed options into a key/value table built only from CustomFields and keeps
 * it in h. ToHashtable fills the cache, IsDirty reports whether it ended up non-empty, and ToJSON
 * serializes whatever the cache holds at that moment.
 */
using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// In Hertz. Tremolo speed adjustement.
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the speed mapping object.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty cache is rebuilt on every call, so with no custom fields each call yields
            // an empty table.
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
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            // Calling IsDirty fills the cache as a side effect, and ToJSON later serializes that
            // same cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
