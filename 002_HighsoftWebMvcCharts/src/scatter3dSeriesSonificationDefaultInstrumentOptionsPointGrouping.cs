/*
 * Builds the pointGrouping options table. Each named option is written under its camelCase key
 * only when it differs from the default set in the constructor. Custom fields then fill any keys
 * that are still free. The table is cached in h once it is non-empty, IsDirty fills that cache,
 * and ToJSON serializes only the cache.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGrouping: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_temp = new Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm();
            Algorithm_DefaultValue = new Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm();
            Algorithm = Algorithm_temp;
            // Value and default start out equal, so Enabled, GroupTimespan and Prop stay out of
            // the table until they are changed.
            bool? Enabled_temp = true;
            Enabled_DefaultValue = true;
            Enabled = Enabled_temp;
            double? GroupTimespan_temp = 15;
            GroupTimespan_DefaultValue = 15;
            GroupTimespan = GroupTimespan_temp;
            String Prop_temp = "y";
            Prop = Prop_temp;
            Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Property for setting the algorithm
        /// </summary>
        public Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            // Algorithm is written as its ToString() text, with the first character lowered
            // through highcharts.FirstCharacterToLower.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // This is a nullable comparison. GroupTimespan = 20 adds "groupTimespan": 20, and 15
            // adds nothing. Null also differs from 15, so setting it to null adds a null entry.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            // String != compares text, so setting Prop to "y" again is skipped, while Prop = "x"
            // is written.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // A custom key that matches a named key already written is skipped, so named options
            // win over CustomFields.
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


		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
