/*
 * Builds the activeWhen table. CrossingDown, CrossingUp, Max, Min and Prop are each written under
 * their camelCase key only when they differ from the constructor default, and custom fields fill
 * keys not yet used. The table is cached once non-empty, and ToJSON serializes only that cache.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptionsActiveWhen: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {
            // The numeric defaults are null, so any number that is set, including 0, counts as a
            // change and is written.
            double? CrossingDown_temp = null;
            CrossingDown_DefaultValue = null;
            CrossingDown = CrossingDown_temp;
            double? CrossingUp_temp = null;
            CrossingUp_DefaultValue = null;
            CrossingUp = CrossingUp_temp;
            double? Max_temp = null;
            Max_DefaultValue = null;
            Max = Max_temp;
            double? Min_temp = null;
            Min_DefaultValue = null;
            Min = Min_temp;
            // Prop defaults to the empty string. Setting it to null also differs from that default
            // and writes a null "prop" entry.
            String Prop_temp = "";
            Prop = Prop_temp;
            Prop_DefaultValue = "";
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

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // While no option is set and CustomFields is empty, h stays empty and every call runs
            // the checks again. Once filled, h is never cleared.
            if(h.Count > 0)
            {
                return h;
            }

            if (CrossingDown != CrossingDown_DefaultValue)
            {
                h.Add("crossingDown", CrossingDown);
            }

            // Example: CrossingUp = 3 with everything else untouched yields a table with the
            // single entry "crossingUp": 3, and IsDirty then returns true.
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

            if(CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

			return "";
		}


		/// <summary>
		/// True exactly when the built table has at least one entry.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
