using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping options for speech. Only values that differ from the constructor defaults are
    /// emitted.
    /// </summary>
    public class HistogramSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        public HistogramSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            // Defaults: Minmax, enabled, 15 ms timespan, "y". Setting a property back to one of
            // these drops it from the output.
            this.Algorithm = this.Algorithm_DefaultValue = HistogramSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new Hashtable();
        }
        /// <summary>
        /// Possible values: &quot;\-minMax\-&quot; \- Take minimum and maximum value within
        /// group \&quot;minmax\&quot;, &quot;mean\&quot; \- Take the mean value within
        /// the group, &quot;median\&quot; \- Take the median value within the group,
        /// &quot;\-first\-&quot; \- Take the first value within the group \&quot;first\&quot;,
        /// &quot;last\&quot; \- Take the last value within the group, &quot;sum\&quot;
        /// \- Take the sum of all the values within the group.
        /// </summary>
        public HistogramSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private HistogramSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        /// <summary>Toggle point grouping on or off.</summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        /// <summary>
        /// The duration, in milliseconds, of the time span in which all points are treated
        /// as one value in the sonification.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        /// <summary>
        /// The property to use for grouping. If not set, will use the property defined
        /// in mapping.y.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        /// <summary>Can be used to add additional properties that are not defined in MVC wrapper</summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns a Hashtable that represents the current object.
        /// </summary>
        /// <param name="highcharts">Highcharts is required for PlotOption chart type specific serialization</param>
        /// <returns>A Hashtable that represents the current object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Cached after the first non-empty build, so later changes are ignored.
            if (h.Count > 0)
                return h;
            // The enum name is sent with its first letter lowered, so Mean becomes "mean". The
            // name given to a member is therefore the value sent to the browser.
            if (Algorithm != Algorithm_DefaultValue)
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            // Null differs from the true default, so Enabled = null is emitted as a JSON null.
            if (Enabled != Enabled_DefaultValue)
                h.Add("enabled", Enabled);
            // Nullable comparison: 15.0 matches the default and is left out, while null is
            // emitted.
            if (GroupTimespan != GroupTimespan_DefaultValue)
                h.Add("groupTimespan", GroupTimespan);
            if (Prop != Prop_DefaultValue)
                h.Add("prop", Prop);
            // issue-1609: Re-apply all custom property definitions to default hashtable
            if (this.CustomFields.Count > 0)
                foreach (var key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable has filled the table.
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        // Determines if this object has non default settings and should be included in the hashtable.
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
