using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Additional filtering for when this track should be used to present
    /// a data point. By default, track options are used when the x and y
    /// values match the defined data types. This option allows for filtering
    /// based using additional properties.
    /// </summary>
    public class PlotOptionsCylinderSonificationDefaultSpeechOptionsActiveWhen : BaseObject
    {
        #region Constructors and variables

        public PlotOptionsCylinderSonificationDefaultSpeechOptionsActiveWhen()
        {
            double? _Null = null;
            // All thresholds default to null, meaning unset. Any number, including 0, differs from
            // null and is written.
            CrossingDown = CrossingDown_DefaultValue = _Null;
            CrossingUp = CrossingUp_DefaultValue = _Null;
            Max = Max_DefaultValue = _Null;
            Min = Min_DefaultValue = _Null;
            // Prop defaults to an empty string. Setting it to null differs from that default and
            // writes a null "prop".
            Prop = Prop_DefaultValue = "";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// This caches ToHashtable. After the first non-empty build, later changes to the
        /// thresholds are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        #endregion
        #region Properties

        /// <summary>When defined, and the point y value matches the defined
        /// data type, this track will be used when the annotation plays and
        /// the y value is less than this number and the previously played
        /// annotation had a value equal or greater than this value.
        /// </summary>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

        /// <summary>When defined, and the point y value matches the defined
        /// data type, this track will be used when the annotation plays and
        /// the y value is greater than this number and the previously played
        /// annotation had a value equal or less than this value.
        /// </summary>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

        /// <summary>When defined, and the point y value matches the defined
        /// data type, this track will be used when the annotation plays and
        /// the y value is less or equal to this number.
        /// </summary>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

        /// <summary>When defined, and the point y value matches the defined
        /// data type, this track will be used when the annotation plays and
        /// the y value is greater or equal to this number.
        /// </summary>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

        /// <summary>When defined, and the point y value matches the defined
        /// data type, this track will be used when the annotation plays and
        /// the value of the `prop` option is different from the value in the
        /// previously played annotation's data point.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>This allows the user to set custom fields in plotOptions.cylinder.sonification.defaultSpeechOptions.activeWhen.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        #endregion
        #region Methods

        /// <summary>Converts the component into a hash table.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a hash table representation of the current component.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is rebuilt on each call, so an instance with nothing set stays out
            // of the parent's output.
            if (h.Count > 0)
            {
                return h;
            }
            // Nullable comparison treats null as equal to null, so only thresholds given a value
            // are written. For example, Min = 0 writes "min": 0.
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
            // Custom keys are skipped when a threshold already wrote the same key, so a custom
            // "min" cannot replace Min.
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

        /// <summary>Convert the hash into a JSON object.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference</param>
        /// <returns>Returns a JSON string representing the component.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" until ToHashtable or IsDirty has produced a non-empty cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>Checks if the component properties are set to their
        /// default values.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a boolean value reflecting whether the component is
        /// equal to its default state.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one threshold, Prop or custom field would be written. The call
            // also fills the cache.
            return ToHashtable(highcharts).Count > 0;
        }

        #endregion
    }
}
