using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The point grouping enables combining all points on a series down to one audio cue for the entire series, or grouping them into defined chunks of time where only one audio cue is played per chunk. Instead of having a separate play delay for each point, the audio cues of a grouped series are controlled by a single play delay.
    /// </summary>
    public class AreasplineSeriesSonificationTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesSonificationTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = AreasplineSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            {
                // Nullable defaults compare by value. Setting Enabled to true emits nothing, while
                // false or null emits "enabled".
                Boolean? EnabledValue = true;
                Enabled_DefaultValue = EnabledValue;
                Enabled = EnabledValue;
                {
                    // Setting GroupTimespan to 15 emits nothing, while 20 emits groupTimespan: 20.
                    Double? GroupTimespanValue = 15;
                    GroupTimespan_DefaultValue = GroupTimespanValue;
                    GroupTimespan = GroupTimespanValue;
                    Prop = Prop_DefaultValue = "y";
			        CustomFields = new Hashtable();
                }
            }
        }
        /// <summary>
        /// The algorithm used to group the available data.
        /// </summary>
        public AreasplineSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private AreasplineSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// If true, the points are grouped and played as one single audio cue for the whole series. Changing `enabled` to false plays the points individually.
        /// </summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The length in milliseconds of the individual chunks of the available time span for point grouping. If two data points in the same series fall into the same group, only the first one is played.
        /// </summary>
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// When using a custom algorithm - grouping points by distance between values - the `prop` property determines what value to use from the points for calculating distance.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		/// <summary>
		/// Emits only options that differ from their constructor defaults, then any custom fields
		/// whose keys are not yet used.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if(Algorithm != Algorithm_DefaultValue)
            {
                // The enum member name is passed through highcharts.FirstCharacterToLower before
                // being stored.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if(Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // Custom fields are added after the typed options and cannot replace their keys.
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		/// <summary>
		/// Serializes the cache only, so ToHashtable must run first.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		/// <summary>
		/// Also builds the cached table as a side effect.
		/// </summary>
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
