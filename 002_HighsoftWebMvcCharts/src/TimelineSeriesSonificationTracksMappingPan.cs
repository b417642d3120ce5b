/*
 * Turns the custom key/value pairs of a stereo pan mapping into a Hashtable that JsonConvert
 * serializes. ToHashtable copies CustomFields into the cache h, and IsDirty reports whether h
 * ended up with entries. ToJSON serializes h as it is, so it returns an empty string until one of
 * the other two has run with custom fields present.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Map point data property to left-right speaker stereo position.
    */
    public class TimelineSeriesSonificationTracksMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingPan()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// An empty cache is rebuilt on each call. Once filled, it is returned unchanged, even if
        /// CustomFields changes later.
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
