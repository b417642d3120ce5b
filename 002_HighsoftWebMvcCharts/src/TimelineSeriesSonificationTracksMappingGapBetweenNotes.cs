using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * <p>Configuration for how gaps in the data sets' x axes affect the
    * sonification. Gaps are actual gaps in your data and data sets, not to be
    * confused with visual gaps, such as a dashed line. See also the
    * [gapUnit](series.spline.data.
    * Alternatively, gaps can be mapped to a fixed duration.</p>
    */
    public class TimelineSeriesSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Holds only custom fields. It is written by its parent only when CustomFields is
        /// non-empty when the parent first builds its table.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// A filled cache is returned as is, and later edits to CustomFields are not picked up.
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
                    // The cache starts empty here, so no key is ever skipped.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Returns an empty string unless the cache was filled by an earlier ToHashtable or IsDirty
        /// call.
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
