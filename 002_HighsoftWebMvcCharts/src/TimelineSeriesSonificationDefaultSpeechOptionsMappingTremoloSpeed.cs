using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The tremolo speed mapping options. It may either be a two element float array specifying the range, or
    /// a string specifying the point property to map from. The point properties to use are `x`, `y`, `z`, or a
    /// compiled var.
    /// </summary>
    public class TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
        /// <summary>
        /// Internal hash table.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Only custom fields can be set on this class, so its output is whatever CustomFields
        /// holds.
        /// </summary>
        public TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// A hash-aray of key/value pairs for custom fields.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Converts the set values to a <see cref="Hashtable"/>.</para>
        /// </summary>
        /// <returns>Returns a <see cref="Hashtable"/> with all non-default values set.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is cached. Custom fields changed afterwards are not
            // reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // A key already present keeps its first value. Later duplicates are skipped.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// <para>Converts the set values to JSON.</para>
        /// </summary>
        /// <returns>Returns a <see cref="string"/> with set values as JSON.</returns>
        internal override String ToJSON(Highcharts highcharts)
        {
            // This returns an empty string when the cache is empty, including before ToHashtable
            // has run.
            if (this.h.Count > 0)
            {               
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Internal method to query if a member is set.
        /// </summary>
        /// <returns>true if a member is set; otherwise false.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent tremolo class calls this before nesting the table under "speed".
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
