/*
 * Builds a track's activation thresholds: four nullable doubles and a string, each written only
 * when it differs from its constructor default, plus any custom keys not already present. The
 * table is cached in h once it is non-empty. The owning track reaches it by calling IsDirty and
 * then ToHashtable, which returns the same cached instance.
 */
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class VariablepieSeriesSonificationTracksActiveWhen : BaseObject
    {
        public VariablepieSeriesSonificationTracksActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        public Nullable<double> CrossingDown { get; set; }
        private Nullable<double> CrossingDown_DefaultValue { get; set; }

        public Nullable<double> CrossingUp { get; set; }
        private Nullable<double> CrossingUp_DefaultValue { get; set; }

        public Nullable<double> Max { get; set; }
        private Nullable<double> Max_DefaultValue { get; set; }

        public Nullable<double> Min { get; set; }
        private Nullable<double> Min_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Once filled, this cache is returned unchanged by every later ToHashtable call.
        /// </summary>
        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // All four numeric defaults are null, so any value, including 0, is written; e.g. Min
            // = 0 yields "min": 0.
            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue)
            {
                h.Add("crossingUp", CrossingUp);
            }

            if (Max != Max_DefaultValue)
            {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue)
            {
                h.Add("min", Min);
            }

            // String comparison is by value, so a non-empty Prop is written; null also differs
            // from "" and writes a null value.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key with the same name as a built-in one is skipped, so the
                    // built-in value wins.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
