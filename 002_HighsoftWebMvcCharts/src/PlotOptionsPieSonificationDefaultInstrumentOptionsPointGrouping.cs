using Newtonsoft.Json;
using System;
using System.Collections;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Select what algorithm to use for grouping points. The options are:<br/>
    /// - <em>minmax</em>: Grouping will result in a single tone representing the minimum and maximum point withinthe grouped time period. If the minimum comes before the maximum, the two emitted tones willascend. Otherwise they will descend.<br/>
    /// - <em>first-last</em>: Grouping will result in a single tone representing the first and last point within thegrouped time period.<br/>
    /// - <em>average</em>: Grouping will result in a single tone representing the average value of the dataduring the grouped time period.<br/>
    /// - <em>logarithmic</em>: Grouping will result in a climbing (or, on inverted axes, dropping) scale built ofuniformly distributed discrete notes. The timing and frequency of those notes is determinedlogarithmically.
    ///
    /// Default: minmax
    /// </summary>
    public class PlotOptionsPieSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {

        /// <summary>
        /// Built once by ToHashtable and returned again on later calls; ToJSON reads it directly.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultInstrumentOptionsPointGrouping()
        {
            // Each property starts equal to its recorded default, so an untouched instance emits
            // nothing.
            Algorithm = Algorithm_DefaultValue = PlotOptionsPieSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            // Enabled is nullable. Setting it to null differs from the default true, so "enabled"
            // is emitted with a null value.
            Enabled = Enabled_DefaultValue = true;
            // GroupTimespan is compared as a nullable double. Setting 15 or 15.0 emits nothing,
            // while 20 emits "groupTimespan": 20.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Select what algorithm to use for grouping points. The options are:<br/>
        /// - <em>minmax</em>: Grouping will result in a single tone representing the minimum and maximum point withinthe grouped time period. If the minimum comes before the maximum, the two emitted tones willascend. Otherwise they will descend.<br/>
        /// - <em>first-last</em>: Grouping will result in a single tone representing the first and last point within thegrouped time period.<br/>
        /// - <em>average</em>: Grouping will result in a single tone representing the average value of the dataduring the grouped time period.<br/>
        /// - <em>logarithmic</em>: Grouping will result in a climbing (or, on inverted axes, dropping) scale built ofuniformly distributed discrete notes. The timing and frequency of those notes is determinedlogarithmically.
        ///
        /// Default: minmax
        /// </summary>
        public PlotOptionsPieSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsPieSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>
        /// Whether or not point grouping is enabled for the series or instrument.
        ///
        /// *Requires the grouping module.*
        ///
        /// Default: true
        /// </summary>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The length of the grouping timespan in milliseconds.
        ///
        /// Default: 15
        /// </summary>
        public Nullable<double> GroupTimespan { get; set; }
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The point property to apply sonification/speech for. It also accepts dot notation for accessingpropertial objects.<br/>
        /// Some common options are<br/>
        /// - *y*: Applies sonification to the points' main values (e.g. the Y in an [x, y] point fortwo-dimensional series).<br/>
        /// - *open*: Point's open value, in OHLC and Candlestick series.<br/>
        ///
        /// Default: y
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the table holds entries it is returned unchanged, so later property changes are
            // not reflected.
            if(h.Count > 0)
            {
                return h;
            }
            // Enums compare by value. Only a non-default algorithm is turned into its name string
            // and emitted.
            if(Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if(Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if(GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            // Strings compare by value. A null Prop differs from "y" and is emitted as null.
            if(Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Custom keys come after the typed options, so a custom "enabled" or "prop" is skipped
            // when that option was already emitted.
            if(CustomFields.Count > 0)
            {
                foreach(var Key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(Key))
                    {
                        h.Add(Key, CustomFields[Key]);
                    }
                }
            }

            return(h);
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only the table from an earlier ToHashtable call. With nothing gathered it
            // returns an empty string.
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return("");
        }

        /// <summary>
        /// Dirty when any option differs from its default or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultInstrumentOptionsPointGrouping

} // End of namespace
