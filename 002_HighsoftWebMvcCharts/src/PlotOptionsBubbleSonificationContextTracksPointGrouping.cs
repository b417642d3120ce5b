namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Using the grouping module, we can reduce the amount of notes
    /// significantly. With short and tight data clusters, we can save
    /// information by only playing the first and the last note. This means we
    /// should apply some simple grouping and select the first and last data
    /// point in the grouped interval.
    /// 
    /// See [further documentation](../articles/sonification.md).
    /// </summary>
    public class PlotOptionsBubbleSonificationContextTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. After it is first filled, property changes are no longer
        /// emitted.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsBubbleSonificationContextTracksPointGrouping()
        {
            // Algorithm defaults to the enum's zero value, so explicitly setting that same member
            // emits nothing.
            PlotOptionsBubbleSonificationContextTracksPointGroupingAlgorithm algorithm = default(PlotOptionsBubbleSonificationContextTracksPointGroupingAlgorithm);
            Algorithm_DefaultValue = algorithm;
            this.Algorithm = algorithm;

            // Enabled defaults to true. Setting it to null or false makes it differ from the
            // default, so it is emitted, with null serialized as JSON null.
            bool? Boolean = true;
            Enabled_DefaultValue = Boolean;
            this.Enabled = Boolean;

            // GroupTimespan defaults to 15 milliseconds. Setting 15.0 explicitly emits nothing,
            // while 30 emits "groupTimespan": 30.
            double? Double = 15;
            GroupTimespan_DefaultValue = Double;
            this.GroupTimespan = Double;

            Prop_DefaultValue = this.Prop = @"y";
            this.CustomFields = new System.Collections.Hashtable();
        }
        /// <summary>
        /// Algorithm to use when grouping points.
        /// </summary>

        public PlotOptionsBubbleSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsBubbleSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether to apply a point grouping algorithm before sonifying
        /// the data. This allows for example the `lastInGroup` option to
        /// play just the last note in the group, and not all individual
        /// notes.
        /// </summary>

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Group timespan for the `timeInterval` algorithm, in milliseconds.
        /// </summary>

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The data property to apply grouping to. If `x` is given, it
        /// will apply to all x data value. If `y` is given, i will apply
        /// to all y data values.
        /// </summary>

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Custom HTML attributes to add to the options.
        /// </summary>

        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is sent with a lower-case first letter. For example, a member
                // named TimeInterval would be written as "timeInterval".
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            if (this.Enabled != Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }

            if (this.GroupTimespan != GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }

            if (this.Prop != Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom fields only fill keys that no property has set.
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            // Returns an empty string, not "{}", when every option is still at its default.
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
