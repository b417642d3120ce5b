/*
 * Holds free-form key/value pairs for a lowpass frequency mapping. ToHashtable copies CustomFields
 * into the cached table h, and IsDirty reports whether that table has any entries. ToJSON
 * serializes h without building it, so it returns an empty string until ToHashtable or IsDirty has
 * run while at least one custom field was set.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Map to filter frequency. Defaults to 20Hz for lowpass and 2000Hz for
    * highpass. Mapping can be an object or string value.
    */
    public class TimelineSeriesSonificationTracksMappingLowpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingLowpassFrequency()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// While h is empty, the table is rebuilt on every call. After the first non-empty result,
        /// later changes to CustomFields are ignored.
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
