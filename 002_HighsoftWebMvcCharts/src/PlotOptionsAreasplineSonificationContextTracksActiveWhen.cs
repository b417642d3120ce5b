/*
 * Gathers the activation bounds of a context track into a Hashtable cached in h: two crossing
 * values, a max, a min and a property name, each only when it differs from its default. ToJSON
 * later serializes that cache. Custom fields fill in any keys that are not already taken.
 */
using System.Collections;

using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonificationContextTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsAreasplineSonificationContextTracksActiveWhen()
        {
            // All four numbers default to null, so any assigned value is emitted. For example, Min
            // = 0 writes "min": 0, while Min = null leaves the key out.
            CrossingDown_DefaultValue = CrossingDown = null;
            CrossingUp_DefaultValue = CrossingUp = null;
            Max_DefaultValue = Max = null;
            Min_DefaultValue = Min = null;
            Prop_DefaultValue = Prop = "";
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


        public Hashtable CustomFields
        { get; set; }

        /// <summary>
        /// A non-empty cache is returned unchanged. With nothing set, the cache stays empty, so
        /// every call checks each property again.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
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
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            // Custom keys are added only where no named setting already used the key, so a set Max
            // wins over a custom "max" entry.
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
        /// Returns "" until a build has put at least one entry into h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
