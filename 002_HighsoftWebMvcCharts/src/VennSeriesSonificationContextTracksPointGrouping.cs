/*
 * Holds point-grouping options for a sonification track: the algorithm, an on/off flag, a time
 * span and a point property, each with a private default. ToHashtable records only the values that
 * differ from those defaults, plus custom fields with free keys, in the cached table h. IsDirty
 * builds through that table, and ToJSON reads it, so ToJSON gives "" until a build has produced
 * entries.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Highsoft.Web.Mvc.Charts;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class VennSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        Hashtable h = new Hashtable();

        public VennSeriesSonificationContextTracksPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue = VennSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = this.Enabled_DefaultValue = true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue = 15;
            this.Prop = this.Prop_DefaultValue = "y";
            this.CustomFields = new System.Collections.Hashtable();
        }
        public VennSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        VennSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        string Prop_DefaultValue { get; set; }
        /// <summary>
        /// custom parameters
        ///</summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned without re-comparing, so settings changed after the
            // first build are not reflected.
            if (h.Count > 0)
            {
                return h;
            }
            // The enum member's name is passed through highcharts.FirstCharacterToLower, so this
            // is the one option here that dereferences the highcharts argument.
            if (this.Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }

            // The nullable comparison means both false and null differ from the default true and
            // are written, null as a JSON null.
            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            // Example: 15 matches the default and is skipped, while 30 gives "groupTimespan": 30.
            if (this.GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // Custom keys that duplicate a written option, such as "prop", are skipped; each key
            // is cast to string by the foreach.
            if (CustomFields.Count > 0)
            {
                foreach (string key in CustomFields.Keys)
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
            return h.Count > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(h) : ("");
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
