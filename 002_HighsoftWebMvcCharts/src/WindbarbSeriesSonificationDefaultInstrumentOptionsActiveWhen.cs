/*
 * Holds optional conditions (crossing values, bounds and a property name) and writes only those
 * that differ from their constructor defaults into a cached Hashtable. The options object that
 * owns it calls IsDirty and then ToHashtable, and both share the cache in h, so the first
 * non-empty build is what every later call returns.
 */
using System;
using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WindbarbSeriesSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        Hashtable h = new Hashtable();

        public WindbarbSeriesSonificationDefaultInstrumentOptionsActiveWhen()
        {
            // The four numbers default to null, so any assigned value, even 0, differs and is
            // emitted; assigning null again leaves it out.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // Prop is compared by string value, so setting it to "" emits nothing while "y" emits
            // prop: "y".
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
        private String Prop_DefaultValue { get; set; }
        
        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // For example, CrossingUp = 3 and Min = 0 give {crossingUp: 3, min: 0}, since the
            // lifted != on double? treats 0 as set.
            if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }
            if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }
            if (this.CustomFields.Count > 0)
            {
                // A custom "min" is kept only when Min itself is unset; otherwise the built key
                // stays.
                foreach (object key in this.CustomFields.Keys) { if (!(h.ContainsKey(key))) { h.Add(key, this.CustomFields[key]); } }
            }
            return h;
        }

        /// <returns>A JSON representation of this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string until ToHashtable or IsDirty has filled the cache.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
