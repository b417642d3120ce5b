/*
 * Holds custom key/value pairs for a tremolo depth mapping and exposes them as a Hashtable.
 * ToHashtable fills the cache h from CustomFields, IsDirty reports whether the cache is non-empty,
 * and ToJSON serializes the cache without building it. Call ToHashtable or IsDirty first, or
 * ToJSON returns an empty string.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class TimelineSeriesSonificationTracksMappingTremoloDepth : BaseObject
    {
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingTremoloDepth()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// Once h is non-empty it is returned as is, so fields added to CustomFields afterwards do
        /// not appear.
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
