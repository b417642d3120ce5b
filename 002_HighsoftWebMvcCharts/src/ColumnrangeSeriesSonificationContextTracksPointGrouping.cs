/*
 * Builds the point-grouping options of a columnrange series' sonification context tracks as a
 * Hashtable for Newtonsoft.Json. The table holds only the values that differ from the
 * constructor's defaults, plus any extra CustomFields entries. The constructor records each
 * default in a private twin property, and ToHashtable compares against those twins. IsDirty
 * reports whether anything was written, and ToJSON serializes the cached table.
 */
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationContextTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache shared by ToHashtable, ToJSON and IsDirty. Once it holds an entry it is returned
        /// as is, so properties changed after that point are not reflected in later output.
        /// </summary>
        private Hashtable h = new Hashtable();


		public ColumnrangeSeriesSonificationContextTracksPointGrouping ()
        {
            // Each default is stored twice so ToHashtable can write only changed values. For
            // example, GroupTimespan left at 15 is omitted, while setting it to 30 writes
            // "groupTimespan": 30.
            Algorithm = Algorithm_DefaultValue = ColumnrangeSeriesSonificationContextTracksPointGroupingAlgorithm.Minmax;
            Enabled = Enabled_DefaultValue = true;
            GroupTimespan = GroupTimespan_DefaultValue = 15;
            Prop = Prop_DefaultValue = "y";
            CustomFields = new Hashtable();
        }


        public ColumnrangeSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private ColumnrangeSeriesSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }
    
        public Hashtable CustomFields { get; set; }
        




        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is rebuilt on every call; a non-empty one is reused.
            if (h.Count > 0)
            {
                return h;
            }
            
            // The enum is compared by value. A changed Algorithm is written as its member name
            // passed through FirstCharacterToLower.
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
            
            if (Prop != Prop_DefaultValue)
            {
                h.Add("prop", Prop);
            }
            
            // Keys already set from typed properties win. A custom "prop" is skipped when Prop was
            // changed. CustomFields must not be null, or reading Count throws.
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
        
        /// <summary>
        /// Reads only the cache, so it returns "" unless an earlier ToHashtable or IsDirty call
        /// produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0) {
                return JsonConvert.SerializeObject((object)h);
            } else {
                return ""; 
            }
        }
        
        /// <summary>
        /// Calling this fills the cache as a side effect. Parent objects use it to decide whether
        /// to nest this table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0) ? true : false;
        }
    }
}
