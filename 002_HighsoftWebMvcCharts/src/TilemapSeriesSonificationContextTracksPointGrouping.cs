/*
 * Converts point grouping settings into a Hashtable holding only the settings that differ from the
 * constructor's defaults, plus custom keys not already written. The enum Algorithm is stored as a
 * string passed through the Highcharts helper FirstCharacterToLower, while the nullable Enabled
 * and GroupTimespan values are stored as they are. The table is cached in h after its first
 * non-empty build, and ToJSON serializes only that cache.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationContextTracksPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = TilemapSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // GroupTimespan is compared with the lifted != of double?: setting 15 writes nothing,
            // 20 writes "groupTimespan": 20, and null differs from 15, so the key is written with
            // a null value.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        
        public TilemapSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private TilemapSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        public System.Nullable<double> GroupTimespan { get; set; }
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (Algorithm != Algorithm_DefaultValue) h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            // Setting Enabled to false or to null differs from the default true, so either one
            // writes the "enabled" key.
            if (Enabled != Enabled_DefaultValue) h.Add("enabled", Enabled);
            if (GroupTimespan != GroupTimespan_DefaultValue) h.Add("groupTimespan", GroupTimespan);
            if (Prop != Prop_DefaultValue) h.Add("prop", Prop);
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
