/*
 * Builds the point-grouping options of histogram sonification, emitting a setting only when it
 * differs from the default stored beside it, followed by CustomFields. The first ToHashtable call
 * that yields entries fixes h as the result for all later calls. IsDirty asks for that table and
 * reports whether it is non-empty, and ToJSON serializes h without building it.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationPointGrouping()
        {
            // The property and its default start from the same value, so Algorithm is emitted only
            // after a caller assigns a different one.
            Algorithm = Algorithm_DefaultValue = new PlotOptionsHistogramSonificationPointGroupingAlgorithm();
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = @"y";
            this.CustomFields = new Hashtable();
        }
        
        public PlotOptionsHistogramSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsHistogramSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The stored value is the ToString form passed through
            // highcharts.FirstCharacterToLower, not the Algorithm value itself.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add(@"algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add(@"enabled", Enabled);
            }
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                // With the default of 15, a value of 7.5 adds groupTimespan: 7.5, and 15 adds
                // nothing.
                h.Add(@"groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add(@"prop", Prop);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom keys already present are skipped, so a custom prop entry is dropped
                    // whenever Prop differs from "y".
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            if (this.ToHashtable(highcharts).Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
