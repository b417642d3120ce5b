/*
 * Builds the conditions for when speech is active: crossing thresholds downward and upward, a max
 * and min range, and the point property they apply to. The four numbers default to null and the
 * property to the constructor's default string, so each is emitted only once set to something
 * else. CustomFields entries are merged afterwards. The table is cached in h, which IsDirty fills
 * and ToJSON serializes.
 */
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // Each threshold starts as null in both the property and its default, so unset
            // thresholds never appear in the output.
            System.Nullable<double> crossingDown = null; CrossingDown_DefaultValue = crossingDown; CrossingDown = crossingDown;
            System.Nullable<double> crossingUp = null; CrossingUp_DefaultValue = crossingUp; CrossingUp = crossingUp;
            System.Nullable<double> max = null; Max_DefaultValue = max; Max = max;
            System.Nullable<double> min = null; Min_DefaultValue = min; Min = min;
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }
        public System.Nullable<double> CrossingDown { get; set; }
        System.Nullable<double> CrossingDown_DefaultValue { get; set; }
        public System.Nullable<double> CrossingUp { get; set; }
        System.Nullable<double> CrossingUp_DefaultValue { get; set; }
        public System.Nullable<double> Max { get; set; }
        System.Nullable<double> Max_DefaultValue { get; set; }
        public System.Nullable<double> Min { get; set; }
        System.Nullable<double> Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returns the cached table after the first non-empty build, so later threshold changes
            // are not seen.
            if (h.Count > 0)
            {
                return h;
            }
            // Setting CrossingDown to 5 makes it differ from null and emits "crossingDown":5.
            // Setting it back to null before the first build omits it again.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }
            // Max and Min are written independently; either may appear without the other.
            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            if (Prop != Prop_DefaultValue)
            {
                // Compared by string value against the constructor default; a null Prop differs
                // from it and is written as null.
                h.Add("prop", Prop);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Named thresholds already in h take precedence over custom keys with the same
                    // name.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        /// <summary>
        /// Serializes only the cached table, so an empty string is returned until ToHashtable or
        /// IsDirty has stored entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        /// <summary>
        /// The speech options call this to decide whether to nest "activeWhen"; the call also
        /// builds and caches h.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
