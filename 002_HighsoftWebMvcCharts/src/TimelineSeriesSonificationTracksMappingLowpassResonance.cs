/*
 * Carries the custom key/value pairs of a lowpass resonance mapping into a Hashtable for JSON
 * output. ToHashtable fills the cache h from CustomFields, IsDirty is true when that cache has
 * entries, and ToJSON serializes the cache as it stands. ToHashtable or IsDirty therefore has to
 * be called before ToJSON can give a non-empty string.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Map to filter resonance if any. Mapping can be an object or string
    * value.
    */
    public class TimelineSeriesSonificationTracksMappingLowpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingLowpassResonance()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// For example, CustomFields {"value": 2} yields {"value": 2}, and that same table is
        /// returned on later calls.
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
