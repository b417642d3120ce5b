using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping options for the tremolo effect.
    /// </summary>
    public class TimelineSeriesSonificationDefaultSpeechOptionsMappingTremolo : BaseObject
    {
        /// <summary>
        /// Internal hash table.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Depth and Speed start as the same instances held as defaults. Changes to them are
        /// detected through their own IsDirty, not by reference comparison.
        /// </summary>
        public TimelineSeriesSonificationDefaultSpeechOptionsMappingTremolo()
        {
            Depth = Depth_DefaultValue = new TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth();
            Speed = Speed_DefaultValue = new TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed();
            CustomFields = new Hashtable();
        }

        public TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth Depth_DefaultValue
        {
            get;
            set;
        }

        public TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private TimelineSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed Speed_DefaultValue
        {
            get;
            set;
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
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // The child table is nested under "depth" only when the child holds at least one
            // entry. Replacing Depth with a new empty object emits nothing.
            if (this.Depth.IsDirty(highcharts))
            {            
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }

            // The same rule applies here: the child's own entries decide whether "speed" appears,
            // not whether the object was replaced.
            if (this.Speed.IsDirty(highcharts))
            {            
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            // Custom keys named "depth" or "speed" are ignored whenever the typed child has
            // already been added.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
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
            // This returns an empty string until ToHashtable has filled the cache.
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
            // The call fills this table and the children's tables as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
