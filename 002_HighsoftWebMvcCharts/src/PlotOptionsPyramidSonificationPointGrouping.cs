/*
 * Keeps the point-grouping settings and extra fields and reports only the values that differ from
 * their constructor defaults, as a Hashtable for JSON output. ToHashtable compares each property
 * with its private default twin, adds the changed ones, then merges CustomFields. The table is
 * cached in h. IsDirty builds it, and ToJSON only serializes what is already cached, so call order
 * matters.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationPointGrouping : BaseObject
    {
        /// <summary>
        /// Once this table is non-empty it is returned unchanged, so later setter calls have no
        /// effect on output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
		
		public PlotOptionsPyramidSonificationPointGrouping()
        {
            Algorithm = Algorithm_DefaultValue = PlotOptionsPyramidSonificationPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            // 15 is both the starting value and the comparison baseline. GroupTimespan = 30 later
            // adds "groupTimespan": 30, while assigning 15 again adds nothing.
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new System.Collections.Hashtable();
        }
		
		public PlotOptionsPyramidSonificationPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsPyramidSonificationPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
		
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The enum is emitted as its name after highcharts.FirstCharacterToLower, and only
            // when it is not Minmax.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
            }
            
            if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", GroupTimespan);
            }

            // This is a string value comparison, so explicitly setting Prop = "y" is treated the
            // same as never setting it.
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }

            // CustomFields must not be null, since Count is read directly. Entries whose key a
            // built-in property already wrote are skipped.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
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
            // An empty cache yields an empty string rather than "{}".
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }
		
		
		internal override bool IsDirty(Highcharts highcharts)
        {
            // True when at least one property differs from its default or any custom field exists.
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
