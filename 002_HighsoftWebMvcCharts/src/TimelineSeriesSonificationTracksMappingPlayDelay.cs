/*
 * Turns the custom key/value pairs of a play delay mapping into a Hashtable for JSON output.
 * ToHashtable copies CustomFields into the cache h, and IsDirty is true when h has entries
 * afterwards. ToJSON only serializes the existing cache, so it gives an empty string until
 * ToHashtable or IsDirty has run with at least one custom field.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Maps a play delay per point for a context-sensitive sonification track.
    */
    public class TimelineSeriesSonificationTracksMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// With no custom fields this returns an empty table, and the parent then leaves
        /// "playDelay" out of its output.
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
