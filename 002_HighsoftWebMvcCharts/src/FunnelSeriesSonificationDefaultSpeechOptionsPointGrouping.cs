/*
 * Holds point-grouping settings for speech options: an algorithm, an enabled flag, a time span and
 * a property name, each starting at a default set by the constructor. ToHashtable writes only the
 * values that differ from those defaults, so a freshly built object produces an empty table and
 * IsDirty reports false. Custom fields follow and never overwrite a typed key.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = FunnelSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public FunnelSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private FunnelSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }
        public Double? GroupTimespan { get; set; }
        private Double? GroupTimespan_DefaultValue { get; set; }
        public String Prop { get; set; }
        private String Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // The enum is written as its name passed through the Highcharts instance's
            // FirstCharacterToLower; the default Minmax is never written.
            if (!Algorithm.Equals(Algorithm_DefaultValue))
            {
                h.Add(@"algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Nullable Equals treats null as a value, so setting Enabled to null differs from true
            // and writes a null enabled entry.
            if (!Enabled.Equals(Enabled_DefaultValue))
            {
                h.Add(@"enabled", Enabled);
            }
            // With the default 15, setting GroupTimespan to 15.0 writes nothing, while 30 writes
            // groupTimespan with the value 30.
            if (!GroupTimespan.Equals(GroupTimespan_DefaultValue))
            {
                h.Add(@"groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add(@"prop", Prop);
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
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
