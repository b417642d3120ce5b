/*
 * Writes up to five threshold settings and CustomFields into a Hashtable cached in h. A number is
 * written whenever it is not null, and the string is written whenever it differs from its default.
 * IsDirty builds the table and tests for entries, and ToJSON serializes the cached table.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ColumnrangeSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // All four numeric defaults are null, so any assigned number, including 0, counts as a
            // change and is written.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cache is returned as is, so later threshold changes are not
            // reflected.
            if (h.Count > 0)
            {
                return h;
            }

            // Nullable double comparison: CrossingDown = 0 writes "crossingDown": 0, and setting
            // it back to null writes nothing.
            if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }
            if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed thresholds are added first, so CustomFields["max"] is ignored whenever
                    // Max holds a number.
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
            if (h.Count > 0)
            {
                // Produces JSON only from h, giving an empty string if ToHashtable or IsDirty has
                // not filled it.
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect of the check.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
