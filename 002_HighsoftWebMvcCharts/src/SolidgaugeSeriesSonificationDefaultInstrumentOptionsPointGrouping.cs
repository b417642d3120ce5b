/*
 * Turns point grouping settings into a Hashtable that holds only the settings differing from the
 * constructor defaults, plus custom entries, and caches it in h. Enum values are written as their
 * name passed through highcharts.FirstCharacterToLower, and other values as stored. IsDirty and
 * ToJSON depend on that cache, and ToJSON returns "" until it is built.
 */
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultInstrumentOptionsPointGrouping : BaseObject
    {
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultInstrumentOptionsPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            // Enabled defaults to true and GroupTimespan to 15; the comparisons below are made
            // against these stored twins.
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // Algorithm is an enum, so it is emitted when set to any member other than Minmax.
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
            // Nullable comparison: Enabled = null differs from true and adds "enabled": null,
            // while Enabled = true adds nothing.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
            // GroupTimespan values 15 and 15.0 are the same double and are not emitted; 20 emits
            // "groupTimespan": 20.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
            // Prop is compared by string value against "y".
            if (this.Prop != this.Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
