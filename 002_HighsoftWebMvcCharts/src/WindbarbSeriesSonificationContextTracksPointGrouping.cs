using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping options for a context track; only values that differ from the constructor
    /// defaults are emitted.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationContextTracksPointGrouping()
        {
            // Defaults: Minmax algorithm, enabled, 15 as the timespan, and grouping on "y".
            Algorithm = Algorithm_DefaultValue = WindbarbSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";

            CustomFields = new Hashtable();
        }

        /// <summary>
		/// Algorithm used to group points. If the algorithm doesn't apply based on
        /// given context,
		/// </summary>
        public WindbarbSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private WindbarbSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
		/// Enable grouping of points, so that the sonification is played
        /// more smoothly.
		/// </summary>
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        /// <summary>
		/// Grouping timespan for playing points.
		/// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
		/// The grouping point property to sonify.
		/// </summary>
        public string Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        
        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // Enum names are sent with the first letter lowered, so Minmax would appear as
            // "minmax".
            if (Algorithm != Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString())); }
            // Nullable comparison: null differs from the default true, so null is emitted as an
            // explicit JSON null.
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            // Setting 15.0 counts as unchanged and is left out, while null is emitted.
            if (GroupTimespan != GroupTimespan_DefaultValue) { h.Add("groupTimespan", GroupTimespan); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }
            if (this.CustomFields.Count > 0)
            {
                // A custom key that matches a typed key already added is skipped.
                foreach (object key in this.CustomFields.Keys) { if (!(h.ContainsKey(key))) { h.Add(key, this.CustomFields[key]); } }
            }
            return h;
        }

        /// <returns>A JSON representation of this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cache, so ToHashtable or IsDirty must run first or the result is an
            // empty string.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
