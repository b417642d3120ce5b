/*
 * Turns the optional conditions for an active context track into a Hashtable. ToHashtable compares
 * each property with the value the constructor gave it and adds only those that differ, under
 * camel-case keys, then appends custom fields. The result is cached in h. IsDirty builds that
 * table, while ToJSON serializes only the cached table, so ToHashtable or IsDirty must run before
 * ToJSON returns anything but an empty string.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class NetworkgraphSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        public NetworkgraphSeriesSonificationContextTracksActiveWhen()
        {
            // Each default is captured from the same expression the property starts with, so a new
            // instance emits nothing. For the nullable doubles any number counts as a change, so
            // Max = 0 differs from null and emits "max": 0.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Prop starts as the empty string rather than null, so assigning null counts as a
            // change and emits "prop" with a null value.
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

        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. It is filled once and never cleared.
        /// </summary>
        private readonly Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds an entry, this same table is returned and property values set later are
            // not reread. An empty h is rebuilt on every call.
            if (h.Count > 0) {
                return h;
            }

            if (CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", CrossingDown);
            }

            if (CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", CrossingUp);
            }

            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }

            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }

            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }

            // CustomFields must not be null, because Count is read without a check.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    // A named property already in h wins over a custom field with the same key, so
                    // the custom value is dropped.
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
