using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data values to note lengths. Each value corresponds to a distance in a musical notation, where 1 is a whole note, 2 is a half, 4 is a quarter, 8 is an eighth note etc. This is mapped to the speech synthesis engine's native scale, and depending on the engine, this can be a linear duration multiplier, or a playback rate.
    /// </summary>
    public class PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Cache of the keys to send. Once it holds any entry, later property or custom-field
        /// changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor for the note duration mapping object.
        /// </summary>
        public PlotOptionsBubbleSonificationDefaultSpeechOptionsMappingNoteDuration()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Allows you to set custom key/value pairs.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table only on the first call that yields entries. An empty result is rebuilt
        /// on the next call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A key already in the table keeps its value, so a custom field cannot replace
                    // an entry.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Reads only the cached table. It returns "" until ToHashtable or IsDirty has filled it.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills the cache as a side effect, so it fixes what ToJSON later emits.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
