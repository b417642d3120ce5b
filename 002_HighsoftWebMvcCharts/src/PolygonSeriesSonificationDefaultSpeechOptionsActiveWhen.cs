using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>(Highcharts) Define when to display a marker on a point along with narration of the point. This allows highlighting points based on their position or value.</summary>
    public class PolygonSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationDefaultSpeechOptionsActiveWhen() : base()
        {
            // All thresholds default to null, so any number assigned is emitted and setting one
            // back to null emits nothing for it.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Prop is emitted for any value other than its default, including null.
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>A threshold for activating the marker. The next marker will not activate until the play cursor passes the threshold again. Accepts `y` as a placeholder for the datapoint value.</summary>
        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }
        /// <summary>A threshold for activating the marker. The next marker will not activate until the play cursor passes the threshold again. Accepts `y` as a placeholder for the datapoint value.</summary>
        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }
        /// <summary>The maximum value for which to activate the marker. The next marker will not activate until the play cursor passes the threshold again. Accepts `y` as a placeholder for the datapoint value.</summary>
        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }
        /// <summary>The minimum value for which to activate the marker. The next marker will not activate until the play cursor passes the threshold again. Accepts `y` as a placeholder for the datapoint value.</summary>
        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }
        /// <summary>Which prop on the point to evaluate for min or max.</summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>(Highcharts) Not implemented yet. Placeholder for offering a custom field option that is not available in Options.cs, or within setting precision when using arrays of Object types, e.g. data.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is reused, so thresholds changed after that call are not
            // picked up.
            if (h.Count > 0)
                return h;

            // Nullable doubles compare by value, so 0 is emitted while null is not.
            if (CrossingDown != CrossingDown_DefaultValue)
                h.Add("crossingDown", CrossingDown);

            if (CrossingUp != CrossingUp_DefaultValue)
                h.Add("crossingUp", CrossingUp);

            if (Max != Max_DefaultValue)
                h.Add("max", Max);

            if (Min != Min_DefaultValue)
                h.Add("min", Min);

            if (Prop != Prop_DefaultValue)
                h.Add("prop", Prop);

            // A custom field such as "max" is dropped when Max was already emitted, but used when
            // Max is still null.
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                    if (!h.ContainsKey(k))
                        h.Add(k, CustomFields[k]);
            }

            return h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            return (h.Count > 0) ? JsonConvert.SerializeObject(ToHashtable(highcharts)) : "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
