/*
 * Holds custom key/value pairs for a tremolo speed mapping and turns them into a Hashtable for
 * serialization. ToHashtable copies CustomFields into the cache h, IsDirty reports whether h has
 * entries, and ToJSON serializes h as it stands. Until ToHashtable or IsDirty has run with a
 * custom field set, ToJSON returns an empty string.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Maps a tremolo setting per point for a context-sensitive sonification
    * track.
    */
    public class TimelineSeriesSonificationTracksMappingTremoloSpeed : BaseObject
    {
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingTremoloSpeed()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// Example: CustomFields {"value": 4} yields {"value": 4}, and any later change to
        /// CustomFields is ignored because the cache is returned.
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
