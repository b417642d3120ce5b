using Newtonsoft.Json;
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>Options for grouping points together when sonifying the series.</para>
    /// </summary>
    /// <remarks>
    /// <p>Sections of the chart data containing many points are compressed in order to reduce the amount of
    /// audible feedback.</p>
    /// </remarks>
    public class TimelineSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        /// <summary>
        /// Internal hash table.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// The defaults are Minmax, enabled, a 15 ms timespan and "y". Each property starts equal
        /// to its default, so a new instance emits nothing.
        /// </summary>
        public TimelineSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            TimelineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm t_algorithm = TimelineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Algorithm_DefaultValue = TimelineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Algorithm = t_algorithm;
            bool? t_enabled = true;
            this.Enabled_DefaultValue = t_enabled;
            this.Enabled = t_enabled;
            // GroupTimespan is in milliseconds, for example 15 means points within 15 ms form one
            // group.
            double? t_groupTimespan = 15;
            this.GroupTimespan_DefaultValue = t_groupTimespan;
            this.GroupTimespan = t_groupTimespan;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// <para>The algorithm to use for grouping.</para>
        /// </summary>
        /// <remarks>
        /// <p>The data in each group is passed to the algorithm which determines what value(s) to return as
        /// representative value of the group.</p>
        /// </remarks>
        public TimelineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private TimelineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Whether or not to group points.
        /// </summary>
        public bool? Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private bool? Enabled_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Group duration in milliseconds, 15 by default.
        /// </summary>
        public double? GroupTimespan
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private double? GroupTimespan_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The property used as the main representative value in the grouped points.
        /// </summary>
        public string Prop
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string Prop_DefaultValue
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
            // The table is built once and then cached. Changing the properties after the first
            // non-empty result has no effect.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // The enum name has its first letter lowered for the script. For example, Minmax is
            // written as "minmax".
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {            
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // Nullable comparison treats null as different from true. Setting Enabled to null
            // emits "enabled" with a null value.
            if (this.Enabled != this.Enabled_DefaultValue)
            {            
                this.h.Add("enabled", this.Enabled);
            }

            // 15 and 15.0 compare equal, so only a different number or null is emitted.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {            
                this.h.Add("groupTimespan", this.GroupTimespan);
            }

            if (this.Prop != this.Prop_DefaultValue)
            {            
                this.h.Add("prop", this.Prop);
            }

            // Custom keys that match typed keys already added are skipped, so the typed value
            // wins.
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
            // The result is true when any setting differs from its default or a custom field
            // exists. It also fills the cache.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
