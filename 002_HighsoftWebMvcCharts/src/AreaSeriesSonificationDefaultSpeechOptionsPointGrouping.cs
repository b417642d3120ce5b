/*
 * Holds the point-grouping settings Algorithm, Enabled, GroupTimespan and Prop, and emits only
 * those that differ from the constructor values, followed by custom entries under keys still free.
 * ToHashtable builds and caches the table h. IsDirty and ToJSON read through that cache, so JSON
 * is produced only after a build.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    public class AreaSeriesSonificationDefaultSpeechOptionsPointGrouping : BaseObject
    {
        // Needed for "ToHashtable()" and "ToJSON()".
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm { get; set; }
        public bool? Enabled { get; set; }
        public double? GroupTimespan { get; set; }
        public string Prop { get; set; }

        public Hashtable CustomFields { get; set; }
         private AreaSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
         private bool? Enabled_DefaultValue { get; set; }
         private double? GroupTimespan_DefaultValue { get; set; }
         private string Prop_DefaultValue { get; set; }
        public AreaSeriesSonificationDefaultSpeechOptionsPointGrouping()
        {
            // Algorithm starts at the default value of its type. Enabled true, GroupTimespan 15
            // and Prop "y" are the values that are never written out.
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

            // A changed Algorithm is written as its ToString text passed through
            // highcharts.FirstCharacterToLower. This is the only line in the build that needs a
            // non-null highcharts.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            // With nullable comparison, setting Enabled to null differs from true, so "enabled":
            // null is emitted. Setting it back to true emits nothing.
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }
            // GroupTimespan = 20 gives "groupTimespan": 20, while 15 matches the default and is
            // skipped.
            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // A custom key equal to a changed property's key, such as "prop", is dropped, because
            // the property was written first.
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

        internal override bool IsDirty(Highcharts highcharts)
        {

            return ToHashtable(highcharts).Count > 0;

        }


    }
}
