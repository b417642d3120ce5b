/*
 * Holds five optional values (four nullable numbers and a string) and emits a Hashtable with only
 * those that were changed from their starting values, plus CustomFields entries under keys not
 * already taken. The table is cached in h. IsDirty is true once it is non-empty, and ToJSON
 * serializes it only after it has been filled.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptionsActiveWhen : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache: once non-empty, ToHashtable returns it unchanged, so later property edits are not
        /// picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // An empty Nullable<Double> is null, so all four numeric defaults are null and any
            // assigned number, including 0, counts as changed.
            Nullable<Double> CrossingDown_local0;
            CrossingDown_local0 = new Nullable<Double>();
            CrossingDown_DefaultValue = new Nullable<Double>();
            CrossingDown = CrossingDown_local0;
            Nullable<Double> CrossingUp_local1;
            CrossingUp_local1 = new Nullable<Double>();
            CrossingUp_DefaultValue = new Nullable<Double>();
            CrossingUp = CrossingUp_local1;
            Nullable<Double> Max_local2;
            Max_local2 = new Nullable<Double>();
            Max_DefaultValue = new Nullable<Double>();
            Max = Max_local2;
            Nullable<Double> Min_local3;
            Min_local3 = new Nullable<Double>();
            Min_DefaultValue = new Nullable<Double>();
            Min = Min_local3;
            String Prop_local4;
            Prop_local4 = "";
            Prop_DefaultValue = "";
            Prop = Prop_local4;
            CustomFields = new Hashtable();
        }
        public Nullable<Double> CrossingDown { get; set; }
        private Nullable<Double> CrossingDown_DefaultValue { get; set; }
        public Nullable<Double> CrossingUp { get; set; }
        private Nullable<Double> CrossingUp_DefaultValue { get; set; }
        public Nullable<Double> Max { get; set; }
        private Nullable<Double> Max_DefaultValue { get; set; }
        public Nullable<Double> Min { get; set; }
        private Nullable<Double> Min_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return h;
            }
            // Example: CrossingDown = 0 gives 0 != null, so "crossingDown": 0 is added; leaving it
            // null adds nothing.
            if ((CrossingDown != CrossingDown_DefaultValue))
            {
                h.Add("crossingDown", CrossingDown);
            }
            if ((CrossingUp != CrossingUp_DefaultValue))
            {
                h.Add("crossingUp", CrossingUp);
            }
            if ((Max != Max_DefaultValue))
            {
                h.Add("max", Max);
            }
            if ((Min != Min_DefaultValue))
            {
                h.Add("min", Min);
            }
            // The default is the empty string: any text is written, and a null Prop also differs
            // from "" and is written as a null value.
            if ((Prop != Prop_DefaultValue))
            {
                h.Add("prop", Prop);
            }
            // CustomFields must be non-null. A custom "max" is dropped when Max was set, but kept
            // when Max is null.
            if ((CustomFields.Count > 0))
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Returns "" unless the cache already holds entries; it does not call ToHashtable.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Builds through ToHashtable, so it also fills the cache that a parent then receives by
        /// reference.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (((this.ToHashtable(highcharts)).Count > 0) == true);
        }
    }
}
