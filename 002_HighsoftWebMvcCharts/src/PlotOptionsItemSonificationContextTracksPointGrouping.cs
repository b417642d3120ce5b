namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    
    /// <summary>
    /// Options for grouping data points when sonifying.
    /// </summary>
    public class PlotOptionsItemSonificationContextTracksPointGrouping: BaseObject
    {
        /// <summary>
        /// Cached output; once it has entries, later changes to the options are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        ///Options for grouping data points when sonifying.
        /// </summary>

        /// <summary>
        /// Algorithm used to determine what timespan a single
        /// sonified data point should represent. Datetime mode is
        /// best used when each data point represents a interval of
        /// time, such as in candlestick charts.
        /// </summary>
        public PlotOptionsItemSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }

        /// <summary>
        /// Default value for Algorithm
        /// </summary>
        private PlotOptionsItemSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }



        /// <summary>
        /// Whether or not to group data points for sonification.
        /// </summary>
        public System.Nullable<bool> Enabled { get; set; }

        /// <summary>
        /// Default value for Enabled
        /// </summary>
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }



        /// <summary>
        /// If using datetime mode for grouping points, sets the
        /// approximate timespan a sonified data point will represent.
        /// If the actual time difference between two adjacent data
        /// points is less than this number, the instrument will play
        /// notes in a sequence, otherwise, they will be played as a
        /// chord.
        /// </summary>
        public System.Nullable<double> GroupTimespan { get; set; }

        /// <summary>
        /// Default value for GroupTimespan
        /// </summary>
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }



        /// <summary>
        /// The properties to consider when grouping data points.
        /// Defaults to [&#x27;y&#x27;, &#x27;high&#x27;, &#x27;low&#x27;] for OHLC/candlestick
        /// series, and [&#x27;y&#x27;] for all other series.
        /// </summary>
        public string Prop { get; set; }

        /// <summary>
        /// Default value for Prop
        /// </summary>
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public System.Collections.Hashtable CustomFields{ get;set; }

        public PlotOptionsItemSonificationContextTracksPointGrouping()
        {
            // The defaults here decide what gets written: any value equal to its default is left
            // out of the output.
            this.Algorithm = Algorithm_DefaultValue = PlotOptionsItemSonificationContextTracksPointGroupingAlgorithm.Minmax;

            // Enabled starts as true, so only false or null produces an "enabled" key.
            this.Enabled = Enabled_DefaultValue = new Nullable<bool>(true);

            // Default of 15; any other value, or null, is written as "groupTimespan".
            this.GroupTimespan = GroupTimespan_DefaultValue = new Nullable<double>(15);



            // Prop is a single string here, even though the summary lists array defaults.
            this.Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // If the hashtable already has items (has already been initialized) we return that hashtable instead of rebuilding it
            if (h.Count > 0) return h;

            // The enum name is written with a lower-case first letter, so Minmax would become
            // "minmax"; only non-default values reach this line.
            if (this.Algorithm != this.Algorithm_DefaultValue) h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));



            // Nullable comparison: null differs from true, so a null value is written as a JSON
            // null.
            if ((Enabled != Enabled_DefaultValue)) h.Add("enabled", Enabled);



            // For example, 30 is written and 15 is skipped; null is written as a JSON null.
            if ((GroupTimespan != GroupTimespan_DefaultValue)) h.Add("groupTimespan", GroupTimespan);



            // Strings are compared by value, so setting "y" again writes nothing.
            if (this.Prop != this.Prop_DefaultValue) h.Add("prop", this.Prop);


            // Add custom fields
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    // Custom fields cannot replace option keys written above.
                    if (!h.ContainsKey(key)) h.Add(key, this.CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Empty string when every option is at its default and there are no custom fields.
            if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // The call also caches the table.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
