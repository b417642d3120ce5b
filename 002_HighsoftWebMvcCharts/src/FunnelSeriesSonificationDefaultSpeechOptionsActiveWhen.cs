using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Conditions for when the speech track plays. All default to unset, so any value assigned is
    /// sent.
    /// </summary>
    public class FunnelSeriesSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Wrapper class for all the properties on Charts Options's Funnel Series Sonification Default Speech Options Active When option.
        /// </summary>
        public FunnelSeriesSonificationDefaultSpeechOptionsActiveWhen()
        {

            // Null is the default, so a nullable comparison emits any number assigned, including
            // 0.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // The default is an empty string rather than null, so setting Prop to null counts as a
            // change and emits "prop": null.
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Define if the speech track should be active only if the value is
        /// crossing a given threshold downwards.
        /// 
        /// 
        /// </summary>
        public double? CrossingDown { get; set; }
        #nullable enable
        private double? CrossingDown_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Define if the speech track should be active only if the value is
        /// crossing a given threshold upwards.
        /// 
        /// 
        /// </summary>
        public double? CrossingUp { get; set; }
        #nullable enable
        private double? CrossingUp_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Define if the speech track should be active only if the the value is
        /// smaller than or equal to the given value.
        /// 
        /// 
        /// </summary>
        public double? Max { get; set; }
        #nullable enable
        private double? Max_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Define if the speech track should be active only if the the value is
        /// larger than or equal to the given value.
        /// 
        /// 
        /// </summary>
        public double? Min { get; set; }
        #nullable enable
        private double? Min_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Values can only be a part of a speech track if the data property set
        /// here matches a data property of the point.
        /// 
        /// The property name referred to has to match one of the datapoint
        /// format switches.
        /// 
        /// 
        /// </summary>
        public string Prop { get; set; }
        #nullable enable
        private string Prop_DefaultValue { get; set; }
        #nullable disable

        /// <summary>
        /// Custom properties.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// This function returns a HashTable that represents the Object and its options.
        /// <returns>The current object as a Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Because both sides are double?, null equals null and any numeric value differs, so
            // only assigned thresholds are emitted.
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
            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    // Typed keys win over custom fields with the same name.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }

            return h;
        }

        /// This function returns a json string created using the information in this object.
        /// It takes the Highcharts object to get some misc options.
        ///<param name="highcharts">The current Highcharts object.</param>
        /// <returns>A string containing the current object as JSON.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// This function works out if the current object should be rendered.
        /// By checking if it has been modified from the default.
        /// <returns>True if the object's properties have been changed</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
