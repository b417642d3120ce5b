/*
 * Produces the activeWhen table of a context track, holding up to four numeric bounds and a Prop
 * string. Each is written only when it differs from its constructor default, which is null for the
 * numbers and empty text for Prop. Extra CustomFields keys are appended if free, and the table is
 * cached so later calls, IsDirty and ToJSON all reuse the first non-empty build.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WaterfallSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        private Hashtable h = new Hashtable();
        public WaterfallSeriesSonificationContextTracksActiveWhen()
        {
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

        public String Prop { get; set; }

        private String Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // This is a lifted comparison against null defaults, so CrossingDown = 0 or a negative
            // number is written. No relation between Min and Max or the crossing values is
            // checked.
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
            // Prop = null differs from "" and is written as a null value, while Prop = "" is left
            // out.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// True only when at least one value or custom field ended up in the table. With everything
        /// at its default, the parent omits "activeWhen".
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
