/*
 * Holds the activation conditions for a context track, four optional numbers and a property name,
 * and emits only those that differ from their null or "" defaults. The table is built once into h
 * and reused while non-empty. Custom fields cannot override the named keys.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonificationContextTracksActiveWhen : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphSonificationContextTracksActiveWhen()
        {
            // With null defaults, any number counts as set and is written, 0 and negatives
            // included. Setting a number back to null removes it only if the table has not been
            // built yet.
            CrossingDown = CrossingDown_DefaultValue = null;

            CrossingUp = CrossingUp_DefaultValue = null;

            Max = Max_DefaultValue = null;

            Min = Min_DefaultValue = null;

            // Prop is written for any value other than "", null included.
            Prop = Prop_DefaultValue = "";



            CustomFields = new Hashtable();
        }
        

        public Double? CrossingDown { get; set; }
        private Double? CrossingDown_DefaultValue { get; set; }

        public Double? CrossingUp { get; set; }
        private Double? CrossingUp_DefaultValue { get; set; }

        public Double? Max { get; set; }
        private Double? Max_DefaultValue { get; set; }

        public Double? Min { get; set; }
        private Double? Min_DefaultValue { get; set; }

        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }



        public Hashtable CustomFields { get; set; }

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



            // Example: with Min = 0 and CustomFields["min"] = 5, the table keeps min -> 0.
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
        /// An empty result here makes the parent leave "activeWhen" out of its own table.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
