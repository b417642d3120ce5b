/*
 * Holds the point grouping options of a boxplot sonification context track and writes only those
 * that differ from their constructor defaults, plus custom fields. ToHashtable builds the cached
 * table h once. IsDirty fills h by calling ToHashtable, and ToJSON serializes h only if it is
 * already filled.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using Highsoft.Web.Mvc.Charts.Rendering;
using Highsoft.Web.Mvc.Charts;


#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsBoxplotSonificationContextTracksPointGrouping : BaseObject 
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Options for the point grouping algorithm.
        /// </summary>
        /// <value>"minmax" | "first" | "last" | "average"</value>
        public PlotOptionsBoxplotSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsBoxplotSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        /// <summary>
        /// Enabled is nullable, so setting it to null differs from the default true and emits
        /// "enabled" with a null value.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// The duration, in ms, of the time spans along the x axis within which all points fall into the same data point.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        /// <summary>
        /// The property to compute the grouped data for in para-based series.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }
        
        public PlotOptionsBoxplotSonificationContextTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = PlotOptionsBoxplotSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // Setting GroupTimespan to 15 or 15.0 equals the default and is skipped, while 30
            // emits "groupTimespan": 30. Null also differs from 15 and is emitted.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned unchanged, so properties set after that point are
            // ignored.
            if (h.Count > 0)
                return h;
            // The enum is written as a string: its member name is passed through
            // highcharts.FirstCharacterToLower rather than emitted as a number.
            if (Algorithm != Algorithm_DefaultValue)
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            if (Enabled != Enabled_DefaultValue)
                h.Add("enabled", Enabled);
            if (GroupTimespan != GroupTimespan_DefaultValue)
                h.Add("groupTimespan", GroupTimespan);
            if (Prop != Prop_DefaultValue)
                h.Add("prop", Prop);
            if (CustomFields.Count > 0)
            {
                foreach (var k in CustomFields.Keys)
                {
                    // A custom field is added only when its key was not already written by a named
                    // option, so named options take precedence.
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
