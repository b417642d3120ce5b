using System.Collections;
using Newtonsoft.Json;
/// <summary>
/// Using the grouped approach, how to group the points. The keys must match the available `pointGroups`. The first pointGroup that is larger than or equal to the `groupTimespan` is used. For example, using the defaults, if the data is yearly, and the `groupTimespan` is set to `10000000`, decade point groups will be used (`ms` -> `second` -> `minute` -> `hour` -> `day` -> `week` -> `month` -> `year` -> `decade`.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Emits only settings that differ from the constructor defaults (Minmax, true, 15, "y"), then
    /// custom fields.
    /// </summary>
    public class GaugeSeriesSonificationTracksPointGrouping : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksPointGrouping () {
			Algorithm = Algorithm_DefaultValue = GaugeSeriesSonificationTracksPointGroupingAlgorithm.Minmax;
			Enabled = Enabled_DefaultValue = (bool?)true;
			GroupTimespan = GroupTimespan_DefaultValue = (double?)15;
			Prop = Prop_DefaultValue = "y";
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// Algorithm used to determine what data should be presented for each point that is mapped to sound. Here, 'first' means to play the first datapoint in the group, while 'minmax' means to play two notes, the minimum and maximum values in the group.
        /// </summary>
        public GaugeSeriesSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }

        private GaugeSeriesSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not to group data points when sonifying the chart. Using a grouped approach, the `groupTimespan` sets length of each note, where each note plays the first or min/max datapoint in the group.
        /// </summary>
        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The length, in milliseconds, of each group that is played. For each group, only the first, minimum and maximum values are played (depending on the value of `algorithm`)
        /// </summary>
        public double? GroupTimespan { get; set; }

        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The point property to use when calculating the nearest point. Can be any property of the Point object, such as `x` or `y`, or a custom defined property.
        /// </summary>
        public string Prop { get; set; }

        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue) {
				// The enum name goes through highcharts.FirstCharacterToLower before it is stored,
				// so the table holds a string, not the enum value.
				h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
			}

			// Nullable comparison: null differs from the true default and is emitted; Enabled =
			// false is emitted as false.
			if (Enabled != Enabled_DefaultValue) {
				h.Add("enabled", Enabled);
			}

			// Emitted only when not equal to 15; setting 15 again adds nothing, while null is
			// emitted.
			if (GroupTimespan != GroupTimespan_DefaultValue) {
				h.Add("groupTimespan", GroupTimespan);
			}

			if (Prop != Prop_DefaultValue) {
				h.Add("prop", Prop);
			}

            // Custom fields fill only keys not yet set, so a custom "prop" is dropped when Prop
            // was changed.
            if (CustomFields.Count > 0) {
                foreach (var obj in CustomFields.Keys) {
                    if ( !h.ContainsKey(obj) ) {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }

            return h;
        }
        
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}

}
