/*
 * Converts four grouping settings and any custom keys into a Hashtable for JSON, writing each
 * setting only when it differs from its constructor default. ToHashtable fills the private cache h
 * and returns it unchanged once it has entries. IsDirty reports whether h is non-empty, and ToJSON
 * serializes h without rebuilding it, so ToJSON yields "" until one of the other two has run and
 * found something to write.
 */
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;

namespace Highsoft.Web.Mvc.Charts
{
    public class ErrorbarSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorbarSeriesSonificationContextTracksPointGrouping()
        {
            // Algorithm is written through highcharts.FirstCharacterToLower, so ToHashtable needs
            // a non-null highcharts whenever Algorithm differs from Minmax.
            Algorithm = Algorithm_DefaultValue = ErrorbarSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // The nullable comparisons work like this: GroupTimespan = 15 is treated as the
            // default and omitted, GroupTimespan = 20 writes "groupTimespan": 20, and null differs
            // from 15, so it writes a null value. Enabled behaves the same way against true.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            // Prop is compared by string value, so assigning "y" again writes nothing.
            Prop = Prop_DefaultValue = "y";

            CustomFields = new Hashtable();
        }

        public ErrorbarSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private ErrorbarSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        /// <summary>
        /// A collection of strings associated with unrecognised options.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksPointGrouping object to a Hashtable.
        /// </summary>
        /// <returns>Returns a Hashtable object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cache makes the result fixed after the first non-empty build. An all-default
            // object rebuilds an empty table on every call.
            if (h.Count > 0) { return h; }

            if (Algorithm != Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString())); }
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (GroupTimespan != GroupTimespan_DefaultValue) { h.Add("groupTimespan", GroupTimespan); }
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }

            #region CustomFields
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // Custom fields cannot override keys written from properties. For example, a
                    // custom "enabled" is skipped when Enabled was changed.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            #endregion

            return h;
        }

        /// <summary>
        /// Convert the ErrorbarSeriesSonificationContextTracksPointGrouping object into a Json string.
        /// </summary>
        /// <returns>Returns a Json string.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else { return ""; }
        }

        /// <summary>
        /// Check if this is dirty.
        /// </summary>
        /// <returns>Returns a bool value.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
