using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Option to map note duration to a chart related value, like point length
    * in pixels or pie slice length in radians (depends on series type). The
    * duration is calculated at every sonification update for visible data
    * points.
    */
    public class TimelineSeriesSonificationTracksMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Holds only custom fields. The parent writes "noteDuration" only when at least one custom
        /// field is set.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingNoteDuration()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// Once the cache has entries it is returned unchanged, and later edits to CustomFields are
        /// not seen.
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
                    // Always true here, because the cache is still empty.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string unless the cache was already filled by ToHashtable or IsDirty.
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
