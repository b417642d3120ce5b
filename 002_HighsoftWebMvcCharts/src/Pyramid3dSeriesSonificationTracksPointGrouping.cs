using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the grouping of data points into a single instrument note.
    ///
    /// Grouping is a way to improve performance, preventing the browser from
    /// playing too many sounds. It can also be used to make the sonification
    /// less noisy, by grouping together similar values or controlling how
    /// frequent notes are allowed to be played.
    ///
    /// For each new note, the value(s) to be played is/are determined by
    /// finding all points that occur within the upcoming time segment, whose
    /// length is determined by `groupTimespan`. Then, for each period, one or
    /// more valueMapping functions determine which value to use, depending on
    /// the selected algorithm. See the individual algorithms for more
    /// information.
    ///
    /// </summary>
    public class Pyramid3dSeriesSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. Once it is non-empty, later property changes are not
        /// reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Each default is stored alongside its property. Only values that differ from the stored
        /// default are exported, so the browser-side defaults apply otherwise.
        /// </summary>
        public Pyramid3dSeriesSonificationTracksPointGrouping()
        {
            var paAlgorithm = Pyramid3dSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            this.Algorithm = this.Algorithm_DefaultValue = paAlgorithm;
            Algorithm = paAlgorithm;
            bool? bEnabled = true;
            this.Enabled = this.Enabled_DefaultValue = bEnabled;
            Enabled = bEnabled;
            // The default span is 15, which the property summary gives in milliseconds.
            double? doubleGroupTimespan = 15;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = doubleGroupTimespan;
            GroupTimespan = doubleGroupTimespan;
            // The default prop is "y". Setting Prop to "y" exports nothing.
            this.Prop = this.Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The grouping algorithm to use. Grouping options for each algorithm
        /// should be set inside the algorithm object. The algorithms are:
        /// <br /><br />- **minmax**: Will play two notes for each period, the
        /// minimum and maximum value. Can use the `minmax` object for
        /// additional configuration. <br />- **firstlast**: Will play two
        /// notes for each period, first and last. Can use `firstlast` object
        /// for additional configuration. <br />- **sum**: Will sum up all
        /// values within the period and play it as one note. <br />-
        /// **average**: As default, will play the closest point to the mean
        /// value. If a property is specified as the second options object,
        /// that property will be averaged instead of the primary `prop`
        /// config.
        ///
        /// </summary>
        public Pyramid3dSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private Pyramid3dSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not to apply grouping. Set to false to disable grouping
        /// and revert to legacy behaviour.
        ///
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The time span in milliseconds, which decides the interval between
        /// each new note that gets played. I.e., all data points within one
        /// upcoming timespan gets grouped together and form a new note.
        ///
        /// Warning: Set this too low, and the browser might not be able to
        /// respond quick enough, and will either skip some notes or crash.
        /// Recommended values are 15 ms or higher.
        ///
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// Which data value to pass in to the mappings.
        ///
        /// May also be a function which takes a `TimelineEvent` object and
        /// return a number.
        ///
        /// Default options depends on the type of series. For instance,
        /// `column` type series will be given a `y` property, while bubble
        /// series will be given a `z` value.
        ///
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only the settings changed from their defaults, then adds any custom fields whose
        /// keys are not already taken.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum name is sent with its first letter lowered, so a member named Minmax
                // becomes "minmax".
                this.h.Add(
                    "algorithm",
                    highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            bool? bEnabled = this.Enabled;
            var bEnabledDefault = this.Enabled_DefaultValue;
            // Lifted nullable equality is used. Null equals only null, so setting Enabled to null
            // when the default is true exports "enabled": null.
            if (!(bEnabled == bEnabledDefault))
            {
                this.h.Add("enabled", this.Enabled);
            }

            double? doubleGroupTimespan = this.GroupTimespan;
            var doubleGroupTimespanDefault = this.GroupTimespan_DefaultValue;
            // The comparison is exact. 15.0 matches the default and is omitted, while 15.5 is
            // exported.
            if (!(doubleGroupTimespan == doubleGroupTimespanDefault))
            {
                this.h.Add("groupTimespan", this.GroupTimespan);
            }

            // Strings are compared by value here, because both operands are typed as string.
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }


            // Custom fields are added last. A custom "enabled" or "prop" is ignored when the typed
            // option was already exported.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes only what ToHashtable cached. It returns an empty string until then.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// True when any setting or custom field would be exported. This call also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
