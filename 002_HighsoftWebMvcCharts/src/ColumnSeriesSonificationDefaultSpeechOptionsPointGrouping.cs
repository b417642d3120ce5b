/*
 * Builds the point-grouping settings of the default speech options as a Hashtable holding only the
 * values that differ from the defaults set in the constructor. The parent calls IsDirty, which
 * runs ToHashtable, and the result is stored in the field h. Later calls reuse that table. ToJSON
 * serializes only what h already holds.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

#nullable enable

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {

        // A hash map made specifically for the javascript conversions
        private Hashtable h = new Hashtable();

        public ColumnSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            // Each default is stored twice, once in the public property and once in its private
            // copy, so an untouched property compares equal to its default and is left out of the
            // output.
            Algorithm = Algorithm_DefaultValue = ColumnSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15.0;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        public ColumnSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private ColumnSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Converts the PointGrouping object to a Hashtable to be passed to the JSON parser
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Check if the hashtable has already been created
            if (h.Count > 0)
            {
                // Once h has any entries it is returned as it is, so property changes made after
                // the first call are not picked up; an empty result is rebuilt on every call.
                return h;
            }
            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum member name is passed through highcharts.FirstCharacterToLower before
                // it is stored.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // The comparison is on nullable values, so setting Enabled to null differs from the
            // default true and adds "enabled" with a null value.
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
            if(CustomFields.Count > 0)
            {
                foreach(object key in CustomFields.Keys)
                {
                    // A custom key that matches a key added above is skipped, so the typed
                    // property wins.
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON does not call ToHashtable, so it returns an empty string unless IsDirty or
            // ToHashtable has already filled h.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
