/*
 * Produces point-grouping options for default speech sonification, writing only settings changed
 * from the constructor's defaults and then any CustomFields. ToHashtable checks each named
 * property against its private default twin, adds those that differ to h, and keeps h for later
 * calls. IsDirty reports whether the table has entries, and ToJSON serializes h as already built.
 */
using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = new PlotOptionsHistogramSonificationDefaultSpeechOptionsPointGroupingAlgorithm();
            // The defaults are enabled true, a timespan of 15 and prop "y", so a new object
            // serializes to nothing.
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = @"y";
            this.CustomFields = new Hashtable();
        }
        
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsHistogramSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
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

            // When Algorithm differs from the value set in the constructor, its ToString form goes
            // through highcharts.FirstCharacterToLower before being stored.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add(@"algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Nullable booleans compare by value. Setting Enabled to false adds enabled: false,
            // and setting it to null also differs from true and adds a null entry.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add(@"enabled", Enabled);
            }
            // Setting GroupTimespan to 15 emits nothing; setting it to 20 adds groupTimespan: 20.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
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
