/*
 * Holds point-grouping settings for sonification: Algorithm, Enabled, GroupTimespan, Prop and
 * CustomFields. ToHashtable writes only the settings that differ from their constructor values,
 * then custom entries whose keys are unused, into the cached table h. ToJSON serializes that
 * cache, so an earlier ToHashtable or IsDirty call is needed.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationPointGrouping : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationPointGroupingAlgorithm Algorithm { get; set; }
        public bool? Enabled { get; set; }
        public double? GroupTimespan { get; set; }
        public string Prop { get; set; }

        public Hashtable CustomFields { get; set; }
         private AreaSeriesSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
         private bool? Enabled_DefaultValue { get; set; }
         private double? GroupTimespan_DefaultValue { get; set; }
         private string Prop_DefaultValue { get; set; }
        public AreaSeriesSonificationPointGrouping()
        {
            // Each property and its private default copy start equal, so an untouched object
            // builds an empty table.
            Algorithm  = Algorithm_DefaultValue = default;
            Enabled  = Enabled_DefaultValue = true;
            GroupTimespan  = GroupTimespan_DefaultValue = 15;
            Prop  = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }

        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // If it has already run, don't rerun the process.
            if (h.Count > 0)
            {
                return h;
            }

            // The Algorithm value is rendered as text through highcharts.FirstCharacterToLower, so
            // a null highcharts only matters once Algorithm has been changed.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // Enabled = false emits "enabled": false, and null also counts as a change, emitting
            // null.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // Any value other than 15, null included, is written. For example, 30 yields
            // "groupTimespan": 30.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var cp in CustomFields.Keys)
                {
                    if (!h.ContainsKey(cp))
                    {
                        h.Add(cp, CustomFields[cp]);
                    }
                }
            }


            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        /// <summary>
        /// Reports whether the build produced any entry, and primes the cache that ToJSON
        /// serializes.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {

            return ToHashtable(highcharts).Count > 0;

        }


    }
}
