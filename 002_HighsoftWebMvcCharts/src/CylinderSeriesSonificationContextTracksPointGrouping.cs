/*
 * Builds the point grouping options as a Hashtable holding only the settings that differ from the
 * constructor defaults, with CustomFields filling in keys not already used. The result is kept in
 * h after the first non-empty build and returned unchanged on later calls. IsDirty builds it, and
 * ToJSON serializes whatever h holds.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public CylinderSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm{ get; set; }
        private CylinderSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue{ get; set; }
        public bool? Enabled{ get; set; }
        private bool? Enabled_DefaultValue{ get; set; }
        public double? GroupTimespan{ get; set; }
        private double? GroupTimespan_DefaultValue{ get; set; }
        public string Prop{ get; set; }
        private string Prop_DefaultValue{ get; set; }
                /// <summary>
                /// Defaults are Enabled true, GroupTimespan 15 and Prop "y", each stored twice so
                /// ToHashtable can tell a change from the default.
                /// </summary>
                public CylinderSeriesSonificationContextTracksPointGrouping()
        {
                        CylinderSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_1 = new CylinderSeriesSonificationContextTracksPointGroupingAlgorithm();
            this.Algorithm = this.Algorithm_DefaultValue = Algorithm_1;
                    bool? Enabled_2 = new bool?(true);
            this.Enabled = this.Enabled_DefaultValue = Enabled_2;
                    double? GroupTimespan_3 = new double?(15);
            this.GroupTimespan = this.GroupTimespan_DefaultValue = GroupTimespan_3;
                    this.Prop = this.Prop_DefaultValue = "y";
                                                                    
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Algorithm is compared with != against the instance made in the constructor; when it
            // differs, its ToString text is passed through highcharts.FirstCharacterToLower and
            // written.
            if (Algorithm != Algorithm_DefaultValue)
            {
                h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
                        // Nullable comparison is by value: setting Enabled to false writes
                        // "enabled": false, while setting it to true again writes nothing; null
                        // also differs from true and is written as null.
                        if (Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", this.Enabled);
            }
                        // For example, GroupTimespan = 20 adds "groupTimespan": 20, but
                        // GroupTimespan = 15 matches the default and is omitted.
                        if (GroupTimespan != GroupTimespan_DefaultValue)
            {
                h.Add("groupTimespan", this.GroupTimespan);
            }
                        if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", this.Prop);
            }
                            
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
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
            else
                return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }   
}
