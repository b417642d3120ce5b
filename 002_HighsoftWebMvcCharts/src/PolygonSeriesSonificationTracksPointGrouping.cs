namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>
    /// Options for the point grouping resolved when individual notes are too
    /// close together in time, which is common when rendering many notes in a small time
    /// frame, or mapping a high frequency dataset such as seconds or milliseconds.
    /// </summary>
    public class PolygonSeriesSonificationTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationTracksPointGrouping()
        {
            // Every default mirrors its initial value, so grouping left untouched emits no keys at
            // all.
            PolygonSeriesSonificationTracksPointGroupingAlgorithm PolygonSeriesSonificationTracksPointGroupingAlgorithmVar = PolygonSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Algorithm_DefaultValue = PolygonSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
            Algorithm = PolygonSeriesSonificationTracksPointGroupingAlgorithmVar;
            bool? BoolQuestionVar = true;
            Enabled_DefaultValue = BoolQuestionVar;
            Enabled = BoolQuestionVar;
            double? DoubleQuestionVar = 15;
            GroupTimespan_DefaultValue = DoubleQuestionVar;
            GroupTimespan = DoubleQuestionVar;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The algorithm to use when grouping notes.
        /// </summary>
        public PolygonSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }

        private PolygonSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not to enable grouping.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The time span in milliseconds used to group points together.
        /// </summary>
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The property within the data options to use for determining
        /// if points are too close together. The property value must be a number.
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name goes through FirstCharacterToLower before it is added. The JSON
                // then carries a string instead of the enum's number, as Newtonsoft would
                // otherwise write it.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // Nullable comparison: false emits "enabled": false, and null also differs from the
            // default true, so it emits "enabled": null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // Only values other than 15 are sent. For example, 15 emits nothing, 20 emits
            // "groupTimespan": 20, and null emits null.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            // String comparison is by value. Setting "y" again emits nothing, while "x" emits
            // "prop": "x".
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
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
