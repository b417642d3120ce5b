using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Grouping data points is an effective way to reduce CPU load when there is a lot of data in the chart, and a necessary measure to make data exploration possible in extreme cases of big datasets. When the chart is grouped, only one audio sample per pixel is played and the other data is skipped.
    /// </summary>
    public class PlotOptionsGaugeSonificationTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each option starts equal to its stored default, so a fresh object emits nothing.
        /// </summary>
        public PlotOptionsGaugeSonificationTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = PlotOptionsGaugeSonificationTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// When `groupTimeSpan` has been exceeded, the data within the time span should be processed more to show the characteristics of the data distribution, depending on the available sample rate of the browser.
        /// </summary>
        public PlotOptionsGaugeSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsGaugeSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not enable the grouping.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// If the total duration of the sonified data falls below this threshold, allow full resolution playback. The duration is given in seconds at normal playback speed.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The data property to compare when shaping the data using the chosen algorithm. By default a peak detection algorithm is used to draw attention to outliers.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// CustomFields
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Emits only changed options, then custom fields. Once the table is non-empty it is
        /// returned unchanged, and later edits are ignored.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // The enum name is sent with its first letter lowered to match the option names the
            // script expects. For example, Minmax becomes "minmax".
            if (this.Algorithm != Algorithm_DefaultValue)
            {
                // This depends on the highcharts argument being non-null whenever Algorithm
                // differs from its default.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (this.Enabled != Enabled_DefaultValue)
            {
                this.h.Add("enabled", Enabled);
            }
            // The comparison is on nullable doubles by value. For example, setting 15 again emits
            // nothing, while 30 emits groupTimespan: 30.
            if (this.GroupTimespan != GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", GroupTimespan);
            }
            if (this.Prop != Prop_DefaultValue)
            {
                this.h.Add("prop", Prop);
            }

            // Built-in keys take precedence over custom fields with the same name.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }

            return this.h;
        }
        
        /// <summary>
        /// Reads the table built by an earlier ToHashtable call, or returns an empty string when it
        /// is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Calling this builds and caches the table, so set every option before the parent
        /// serializes.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
