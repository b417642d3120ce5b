using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Emits only grouping options that differ from their defaults, plus custom fields under keys
    /// not already used.
    /// </summary>
    public class SolidgaugeSeriesSonificationTracksPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public SolidgaugeSeriesSonificationTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = SolidgaugeSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // Compared as nullable doubles, so assigning 15 again leaves it out, and GroupTimespan
            // = 30 emits "groupTimespan": 30.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// The algorithm used to group the data if there are too many data points
        /// in the series. `minmax` will draw a high and low point within the
        /// grouping, `first` will select the first value and `last` selects the last
        /// value.
        /// </summary>
        public SolidgaugeSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        
        private SolidgaugeSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether to apply point grouping.
        /// </summary>
        public bool? Enabled { get; set; }
        
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The approximate time for each grouping, in milliseconds. If there are
        /// more points within the visible time range, points will be grouped.
        /// </summary>
        public double? GroupTimespan { get; set; }
        
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// If there is more than one value in the grouping, this property selects
        /// the value to use to hear when the note is played. By default it is the y
        /// value, but since range series don't have a y value, this can be changed
        /// to low or high among others.
        /// </summary>
        public string Prop { get; set; }
        
        private string Prop_DefaultValue { get; set; }
    
        /// <summary>
        /// Custom options should be added here instead of in the cfg variable to ensure your custom options don't
        /// affect Highchart.NET logic.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }


        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty result, this table is reused and later property edits are
            // ignored.
            if (h.Count > 0)
            {
                return h;
            }

            if (this.Algorithm != Algorithm_DefaultValue)
            {
                // Written as the enum member name passed through FirstCharacterToLower, never as
                // the numeric enum value.
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));                
            }
            // A null Enabled differs from the default true and is emitted as "enabled": null.
            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            if (this.GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }

            // Handle custom fields
            if (CustomFields.Count > 0)
            {
                // A custom key such as "prop" is used only when Prop was left at "y".
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache without building it, so it returns "" before ToHashtable has
            // filled it.
            if (h.Count > 0)

            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
