namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// Options for the point grouping.
    /// </summary>
    public class ColumnpyramidSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Holder for objects serialized to JSON.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the ColumnpyramidSeriesSonificationContextTracksPointGrouping class.
        /// </summary>
        public ColumnpyramidSeriesSonificationContextTracksPointGrouping()
        {
            // Each default is stored twice, once as the live value and once as the reference
            // ToHashtable compares against, so a property left at its default is never sent.
            this.Algorithm = this.Algorithm_DefaultValue = ColumnpyramidSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            // Assigning the same literal to both properties makes them equal, so "y" is omitted
            // from the output until the caller sets a different string.
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Algorithm used for grouping the points before sonifying them in
        /// a context track. Algorithms can either be useful for showing the
        /// overall trend of a dataset as-is, or segments of a dataset if
        /// doing for example "min-max", which will sonify a high and a low
        /// note at regular intervals.
        /// Defaults to: ColumnpyramidSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax
        /// </summary>
        public ColumnpyramidSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }

        /// <summary>
        /// Default value for Algorithm.
        /// </summary>
        private ColumnpyramidSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether to enable dynamic playback for the context track if it's
        /// played at a different speed than what is given as
        /// chartOptions.sonification.duration. Defaults to true.
        /// Defaults to: true
        /// </summary>
        public bool? Enabled { get; set; }

        /// <summary>
        /// Default value for Enabled.
        /// </summary>
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Min/max grouping only. Time span in milliseconds to group points
        /// by. This will produce two notes per group, one for the minimum
        /// value and one for the maximum value.
        /// Defaults to: 15
        /// </summary>
        public double? GroupTimespan { get; set; }

        /// <summary>
        /// Default value for GroupTimespan.
        /// </summary>
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// What property to map to the pitch if using the same mapping for
        /// all series. Overrides the general property option, but is
        /// overridden by the individually mapped series.
        /// Defaults to: y
        /// </summary>
        public string Prop { get; set; }

        /// <summary>
        /// Default value for Prop.
        /// </summary>
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// For internal Highcharts usage and custom fields.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the Class to a Hashtable which can be parsed to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>the converted Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The result is cached in h: once anything has been added, later calls return it
            // unchanged, so settings changed after the first serialization are not picked up.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Only non-default choices are emitted. The enum name has its first letter lowered for
            // JSON, so MinMax is written as "minMax".
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            // Lifted bool comparison: setting Enabled to null differs from true and adds an
            // "enabled" entry with a null value.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            // A GroupTimespan of 15 is omitted. Any other value, including 0 or null, is written
            // out.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }

            // String comparison is by value, so only a Prop other than "y" is added, and a null
            // Prop is added as null.
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            // Custom fields never overwrite a typed option: keys already in h are skipped, so a
            // custom "prop" is ignored whenever Prop was emitted.
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys.Cast<object>().Where(key => !this.h.ContainsKey(key)))
                {
                    this.h.Add(key, this.CustomFields[key]);
                }
            }

            return this.h;
        }

        /// <summary>
        /// Converts the class to JSON
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>JSON representation as String</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This relies on ToHashtable having run first. A fresh instance returns an empty
            // string rather than "{}", even when it has non-default settings.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return string.Empty;
        }

        /// <summary>
        /// Checks if this instance needs to be serialized.
        /// </summary>
        /// <param name="highcharts">the highcharts instance</param>
        /// <returns>Whether or not this instance needs to be serialized</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling IsDirty fills the cache as a side effect, so the settings are frozen from
            // the first dirty check.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
