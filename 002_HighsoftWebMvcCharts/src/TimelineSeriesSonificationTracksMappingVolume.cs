/*
 * Wraps the custom key/value pairs of a volume mapping in a Hashtable for JSON output. ToHashtable
 * copies CustomFields into the cache h, IsDirty reports whether h holds entries, and ToJSON
 * serializes the cache without filling it. ToHashtable or IsDirty must therefore run first for
 * ToJSON to produce a JSON object.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Map point value to volume dB.
    */
    public class TimelineSeriesSonificationTracksMappingVolume : BaseObject
    {
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingVolume()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// An empty result means the parent leaves "volume" out. A non-empty one is cached and
        /// reused on every later call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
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
            return (this.h.Count > 0 ? JsonConvert.SerializeObject(this.h) : "");
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
