namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping for a track; only settings that differ from the defaults below are written.
    /// </summary>
    public class PlotOptionsVectorSonificationContextTracksPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PlotOptionsVectorSonificationContextTracksPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsVectorSonificationContextTracksPointGroupingAlgorithm.Minmax;
            // The defaults are parsed from strings; "true" gives true and "15" gives 15.0, and
            // these are the values the comparisons below test against.
            this.Enabled = this.Enabled_DefaultValue = System.Convert.ToBoolean("true");
            this.GroupTimespan = this.GroupTimespan_DefaultValue = System.Convert.ToDouble("15");
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();;
        }

        /// <summary>
        ///     <para>
        ///         The algorithm used to group points together.
        ///     </para>
        ///     <para>
        ///         Accepted Values: PlotOptionsVectorSonificationContextTracksPointGrouping.MinMax, PlotOptionsVectorSonificationContextTracksPointGrouping.First, PlotOptionsVectorSonificationContextTracksPointGrouping.Last, PlotOptionsVectorSonificationContextTracksPointGrouping.Low, PlotOptionsVectorSonificationContextTracksPointGrouping.High, PlotOptionsVectorSonificationContextTracksPointGrouping.Average, PlotOptionsVectorSonificationContextTracksPointGrouping.Sum
        ///     </para>
        ///     <para>
        ///         Default value: PlotOptionsVectorSonificationContextTracksPointGroupingAlgorithm.Minmax
        ///     </para>
        /// </summary>
        public PlotOptionsVectorSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }

        private PlotOptionsVectorSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Enable or disable point grouping.
        ///     </para>
        ///     <para>
        ///         Default value: true
        ///     </para>
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }

        private System.Nullable<bool> Enabled_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Group data points by a fixed time span in milliseconds.
        ///     </para>
        ///     <para>
        ///         Default value: 15
        ///     </para>
        /// </summary>
        public System.Nullable<double> GroupTimespan { get; set; }

        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         The y axis property to perform the grouping on.
        ///     </para>
        ///     <para>
        ///         Default value: "y"
        ///     </para>
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        ///     <para>
        ///         Hide this option object from the API.
        ///     </para>
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached table is returned, so later changes are
            // ignored.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // The enum name is written with its first letter in lower case, so MinMax becomes
            // "minMax".
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Lifted comparison on nullables: setting Enabled to null counts as a change and
            // writes "enabled": null, while true is left out.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            // Setting GroupTimespan to exactly 15 leaves it out; 15.5 or null is written.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach(object key in this.CustomFields.Keys)
                {
                    // Custom entries cannot replace a key already written from a property.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty when any setting differs from its default or a custom entry exists.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
