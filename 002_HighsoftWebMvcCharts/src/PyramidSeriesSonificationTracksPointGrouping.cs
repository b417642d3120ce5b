using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option object for grouping points in pyramid sonification tracks. Only settings that differ
    /// from the defaults set in the constructor are emitted, so an untouched instance serializes to
    /// nothing.
    /// </summary>
    public class PyramidSeriesSonificationTracksPointGrouping : BaseObject
    {
        Hashtable hashtable = new Hashtable();

        public PyramidSeriesSonificationTracksPointGrouping()
        {
            // Each default is stored twice, as the live value and as a private baseline, so that
            // ToHashtable can tell a user change from the default by comparing the two.
            PyramidSeriesSonificationTracksPointGroupingAlgorithm algorithmDefaultValue = PyramidSeriesSonificationTracksPointGroupingAlgorithm.First;
            this.Algorithm_DefaultValue = algorithmDefaultValue;
            this.Algorithm = algorithmDefaultValue;
            bool? enabledDefaultValue = true;
            this.Enabled_DefaultValue = enabledDefaultValue;
            this.Enabled = enabledDefaultValue;
            double? groupTimespanDefaultValue = 15;
            this.GroupTimespan_DefaultValue = groupTimespanDefaultValue;
            this.GroupTimespan = groupTimespanDefaultValue;
            // Prop is compared by string equality, so assigning a new "y" string still counts as
            // the default and is not emitted.
            string propDefaultValue = "y";
            this.Prop = propDefaultValue;
            this.Prop_DefaultValue = propDefaultValue;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// The algorithm to be used when mapping from data value to grouping value
        /// </summary>
        public PyramidSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }

        private PyramidSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Enable or disable point grouping.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The time span in milliseconds for which to map points to each tone. Defaults to 15 ms. Two discrete data points within this timespan length will play as one tone.
        /// </summary>
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The data property to compare when grouping points.
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Contains all fields for which there's no property or method in the object to map to.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns a hash table that represents the object.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once and cached. Any property change made after the first call is
            // ignored, unless nothing was emitted the first time and the table is still empty.
            if (this.hashtable.Count > 0)
                return this.hashtable;

            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum name is sent with its first letter lowered, so First becomes "first".
                this.hashtable.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.hashtable.Add("enabled", this.Enabled);
            }
            // Comparison of nullable doubles: setting GroupTimespan to null differs from 15 and
            // adds a null "groupTimespan" entry.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.hashtable.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.hashtable.Add("prop", this.Prop);
            }

            if (this.CustomFields.Count > 0)
            {
                // Custom fields never override a named setting. A custom key equal to an emitted
                // name such as "prop" is skipped, but one matching a setting left at its default
                // is emitted.
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.hashtable.ContainsKey(key))
                        this.hashtable.Add(key, this.CustomFields[key]);
                }
            }

            return this.hashtable;
        }

        /// <summary>
        /// Serializes the hash table to JSON.
        /// </summary>
        /// <param name="highcharts">Highcharts object</param>
        /// <returns>String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what an earlier ToHashtable call cached. Called before that, or when
            // nothing differs, it returns an empty string rather than "{}".
            if (this.hashtable.Count > 0)
                return JsonConvert.SerializeObject(this.hashtable);
            else
                return "";
        }

        /// <summary>
        /// Dirty means at least one setting or custom field would be emitted. Calling this also
        /// fills the cache, which freezes the output.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
