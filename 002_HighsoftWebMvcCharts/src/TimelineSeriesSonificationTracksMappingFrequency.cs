using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Maps a data property to note frequency. Available data props are
    * `"x"`, `"y"` and `"z"`, and their corresponding exponential
    * increments or decrements per data unit: `"x"`, `"x 300"<detune>`, and
    * `"x 300"<detune> 300"<detune>"`.  Other numeric properties can be
    * used by their property name, e.g. point ID.
    */
    public class TimelineSeriesSonificationTracksMappingFrequency : BaseObject
    {
        /// <summary>
        /// There are no typed options here, so the output is exactly the custom fields. The object
        /// is dirty only when CustomFields has at least one entry.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingFrequency()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// Once the cache holds entries it is returned unchanged, even if CustomFields changes
        /// later.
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
                    // The cache is empty at this point and Hashtable keys are unique, so this
                    // check never skips a key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable or IsDirty has filled the cache.
        /// </summary>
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
