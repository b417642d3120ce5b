/*
 * Holds the point-grouping settings of a scatter track (algorithm, enabled flag, timespan and
 * property) and writes only those that differ from the constructor values into the cached table h.
 * The enum value is emitted as a string through highcharts.FirstCharacterToLower, and the others
 * are emitted as their own values. CustomFields then fill in any keys left unused.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        public ScatterSeriesSonificationContextTracksPointGrouping()
        {
            this.Algorithm = Algorithm_DefaultValue = ScatterSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            this.Enabled = Enabled_DefaultValue = true;
            this.GroupTimespan = GroupTimespan_DefaultValue = 15;
            this.Prop = Prop_DefaultValue = @"y";
            this.CustomFields = new Hashtable();
        }

        public ScatterSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private ScatterSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }

            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // Algorithm.ToString() gives the enum member name, which FirstCharacterToLower
                // then converts. Nothing is written while Algorithm is still Minmax.
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }

            // Comparison of nullable bools is lifted: setting Enabled to null differs from true
            // and emits "enabled": null, while setting it to true again emits nothing.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", Enabled);
            }

            // Example: a GroupTimespan of 15 matches the default and is omitted, 30 is written as
            // 30, and null is written as null.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                this.h.Add("groupTimespan", GroupTimespan);
            }

            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", Prop);
            }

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

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
