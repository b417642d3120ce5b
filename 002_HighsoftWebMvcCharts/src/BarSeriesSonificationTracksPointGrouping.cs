using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    ///<summary>
    ///Determines how to group sonification points into bigger chunks. This
    ///is useful when there are too many sonification datapoints to play
    ///within a limited timespan.
    ///</summary>

    public class BarSeriesSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Holds the options built by the first ToHashtable call that finds something to emit. Once
        /// it has entries it is returned as is, so later property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        ///<summary>
        ///What algorithm to use when grouping points in addition to selecting
        ///them based on pixel width.
        ///
        ///- The `minMax` alorithm, groups data points and compares their
        ///lowest and highest value. This is useful for instance column
        ///series, where we instead of updating a frequency or pitch, will
        ///just play the min and max notes for each group.
        ///
        ///- The `first` algorithm will only play the first grouped point
        ///out of the sequence.
        ///
        ///Pixel width decides how many points that are included in each
        ///group, and the algorithm decides what extra points are added.
        ///</summary>
        ///<defaultValue>minmax</defaultValue>
        ///<validvalues>"minmax","last","first"</validvalues>

        public BarSeriesSonificationTracksPointGroupingAlgorithm Algorithm {set;get;}

        /// <summary>
        /// Each _DefaultValue property mirrors the value set in the constructor. ToHashtable writes
        /// a property only when it differs from its mirror.
        /// </summary>
        private BarSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue {set;get;}

        ///<summary>
        ///Enable or disable point grouping.
        ///</summary>

        public bool? Enabled {set;get;}

        private bool? Enabled_DefaultValue {set;get;}

        ///<summary>
        ///The approximate duration for the grouping to last, given in
        ///milliseconds. This option decides how many points that are
        ///included in each group based on pixel width.
        ///</summary>

        public double? GroupTimespan {set;get;}

        private double? GroupTimespan_DefaultValue {set;get;}

        ///<summary>
        ///Data point property/-ies to map the pitch to. `pitch: y` or
        ///`pitch: 'custom.value'`. This is useful when mapping multiple
        ///sonification instruments to the same datapoint. One instrument can
        ///use the `y` option, and another instrument can use a custom value.
        ///
        ///To map more than one data point property, point the `prop` option
        ///to an object, such as: `options.prop: {'lowValue':
        ///'custom.low','highValue': 'custom.high','x': 'x'}`.
        ///
        ///This option is always used along with a `mapTo` option.
        ///</summary>
        ///<defaultValue>y</defaultValue>

        public string Prop {set;get;}

        private string Prop_DefaultValue {set;get;}

        // Custom fields are those added to an instance of this class that are not part of the Highcharts API
        public Hashtable CustomFields {set;get;}

        /// <summary>
        /// Each default goes into both the property and its mirror from one value, so the two start
        /// equal and nothing is emitted until a caller changes something.
        /// </summary>
        public BarSeriesSonificationTracksPointGrouping ()
        {
            // Cast from zero, so the default is whichever enum member has the value zero. An
            // untouched Algorithm is never emitted.
            var enumDefault = 0;
            Algorithm_DefaultValue = (BarSeriesSonificationTracksPointGroupingAlgorithm)enumDefault;
            Algorithm = (BarSeriesSonificationTracksPointGroupingAlgorithm)enumDefault;
            bool tempEnabled = true;
            Enabled_DefaultValue = tempEnabled;
            Enabled = tempEnabled;
            double tempGroupTimespan = 15;
            GroupTimespan_DefaultValue = tempGroupTimespan;
            GroupTimespan = tempGroupTimespan;
            Prop_DefaultValue = "y";
            Prop = "y";

            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Writes only the options that differ from their defaults. If none differ and there are no
        /// custom fields, h stays empty and the next call checks again.
        /// </summary>
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is sent with only its first letter lowered, so a member named Last
                // would go out as "last".
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // Null is not equal to the default true, so setting Enabled to null writes "enabled"
            // with a null value.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // The comparison is exact: 15.0 is left out, and 15.5 is written.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Add the custom fields that are not part of the Highcharts API
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Keys already written from typed options win. A custom field can only supply
                    // a key whose typed option was left at its default.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            // Reads h but never builds it. It returns "" unless ToHashtable or IsDirty has already
            // filled h.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            // Builds and caches h as a side effect, so it fixes what later ToHashtable and ToJSON
            // calls return.
            return ToHashtable(highcharts).Count > 0;
        }

    }
}
