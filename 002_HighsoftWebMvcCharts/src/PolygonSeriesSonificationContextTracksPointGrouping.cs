/*
 * Builds the point-grouping options for a sonification track as a table. The table holds only
 * values changed from their constructor defaults, plus CustomFields keys not already used. The
 * enum Algorithm is written as a string, and the other properties are written as they are.
 * ToHashtable fills the shared cache h once. IsDirty triggers that build and tests for entries,
 * and ToJSON only serializes whatever h already holds.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class PolygonSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public PolygonSeriesSonificationContextTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = PolygonSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        public PolygonSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }            
        private PolygonSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }            

        public Nullable<bool> Enabled { get; set; }            
        private Nullable<bool> Enabled_DefaultValue { get; set; }            

        public Nullable<double> GroupTimespan { get; set; }            
        private Nullable<double> GroupTimespan_DefaultValue { get; set; }            

        public string Prop { get; set; }            
        private string Prop_DefaultValue { get; set; }            

        public Hashtable CustomFields { get; set; }            

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries, later calls return it as is. A second full build would call Add
            // on keys already present and throw.
            if (h.Count > 0)
            {
                return h;
            }

            if (Algorithm != Algorithm_DefaultValue)
            {
                // The enum is emitted as its member name run through
                // highcharts.FirstCharacterToLower, not as its number. Minmax, the default, is
                // left out.
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            if (Enabled != Enabled_DefaultValue)
            {
                // This is a nullable comparison. Setting Enabled to false or to null both differ
                // from true, so either is written, null as a null value.
                h.Add("enabled", Enabled);
            }

            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                // For example, GroupTimespan = 30 gives "groupTimespan": 30, while setting it back
                // to 15 leaves the key out.
                h.Add("groupTimespan", GroupTimespan);
            }

            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0) {
                 foreach(object key in CustomFields.Keys) {
                     if(!h.ContainsKey(key)) {
                         h.Add(key, CustomFields[key]);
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

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
