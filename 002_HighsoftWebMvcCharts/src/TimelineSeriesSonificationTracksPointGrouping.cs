using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    /**
    * Data grouping for better audio visualization. If disabled, all visible
    * points will be played unless skipped because of options such as
    * interval.skipGaps etc.
    */
    public class TimelineSeriesSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of the built table. Once it has entries it is returned without re-reading the
        /// properties.
        /// </summary>
        private Hashtable h = new Hashtable();
    
        public TimelineSeriesSonificationTracksPointGrouping()
        {
            // Defaults are Minmax, enabled, a 15 ms timespan and prop "y". Values matching these
            // are left out of the output.
            this.Algorithm = this.Algorithm_DefaultValue = TimelineSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }
    
        ////<summary>Select grouping algorithm that joins multiple data points into one. Also used as a reducer for aggregated chart preview sonification.</summary>
        public TimelineSeriesSonificationTracksPointGroupingAlgorithm Algorithm
        {
            get;
            set;
        }
        private TimelineSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Enable data grouping for better audio visualization in large datasets. If disabled, all visible points will be played unless skipped because of options such as interval.skipGaps etc.</summary>
        public Boolean? Enabled
        {
            get;
            set;
        }
        private Boolean? Enabled_DefaultValue
        {
            get;
            set;
        }
        ////<summary>Time resolution in milliseconds when grouping data.</summary>
        public Double? GroupTimespan
        {
            get;
            set;
        }
        private Double? GroupTimespan_DefaultValue
        {
            get;
            set;
        }
        public String Prop
        {
            get;
            set;
        }
        private String Prop_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// Must not be null, because ToHashtable reads its Count.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }
    
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum name is passed through highcharts.FirstCharacterToLower and stored as a
                // string, not as the enum value.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Uses nullable comparison, so null differs from the true default. Enabled = null
            // writes "enabled": null.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // For example, 15.0 equals the default and is left out, while 15.5 or null is written.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }
            // Custom fields never override "algorithm", "enabled", "groupTimespan" or "prop" once
            // those are written.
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

        /// <summary>
        /// Returns an empty string unless the cache was already filled.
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
