using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping options for a context track. Only values changed from the constructor
    /// defaults are emitted.
    /// </summary>
    public class BarSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cached output table. Once it is filled, later property changes are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();

        /// <summary>
        /// Instantiates a new Highcharts BarSeriesSonificationContextTracksPointGrouping object.
        /// </summary>
        public BarSeriesSonificationContextTracksPointGrouping()
        {
            // The default is the enum's zero member, so only a non-zero member is ever emitted as
            // "algorithm".
            Algorithm = Algorithm_DefaultValue = default(BarSeriesSonificationContextTracksPointGroupingAlgorithm);
            // These nullable defaults mean that assigning null differs from the default and is
            // emitted as a JSON null. For example, GroupTimespan = null gives "groupTimespan":
            // null.
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// The algorithm used to group data when playing or navigating the chart via the keyboard.
        /// </summary>
        public BarSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private BarSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether to apply a grouping algorithm for the track.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Group data points within the defined time slot, in milliseconds. If the time slot
        /// exceeds the duration of one full note, half a second will be deducted to separate the
        /// notes. For example, two data points within a group timespan of 15ms will be played as
        /// the same note.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The data property to compare when auto grouping. E.g "low" or "y".
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// Custom property hashtable. Use when there is a need to set custom properties that are
        /// not a part of the object model.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum name is sent with its first letter lowercased, which is the casing the
                // JSON option expects.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Keys already produced by the model take precedence over custom fields with the same
            // name.
            if (CustomFields.Count > 0) 
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) 
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Dirty when any setting differs from its default or a custom field exists. Calling this
        /// also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) 
        {
            return ToHashtable(highcharts).Count > 0; 
        }
    }
}
