/*
 * Holds four grouping options, algorithm, enabled, groupTimespan and prop, and emits only those
 * that differ from the constructor's defaults, followed by custom fields. ToHashtable compares
 * each property with its private default twin and caches the result in h. IsDirty reports whether
 * that cache is non-empty, and ToJSON serializes only an already-filled cache.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPolygonSonificationTracksPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = PlotOptionsPolygonSonificationTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            // The integer 15 becomes the double? default; setting GroupTimespan to 30 writes
            // "groupTimespan": 30, and setting it to null also differs and writes a null value.
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        public PlotOptionsPolygonSonificationTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsPolygonSonificationTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksPointGrouping instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An instance at all defaults keeps h empty, so each call recomputes; once any option
            // differs, the first table built is returned unchanged.
            if (h.Count > 0)
                return h;
            
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum is written as its member name passed through
                // highcharts.FirstCharacterToLower, so this step is the only one here that needs a
                // non-null highcharts argument.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Enabled defaults to true, so only false or null is written, as "enabled": false or
            // "enabled": null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksPointGrouping instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksPointGrouping instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
