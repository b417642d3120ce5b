/*
 * Collects the point-grouping options of a word cloud's sonification tracks into a table that
 * holds only values differing from the constructor's defaults, plus custom fields. ToHashtable
 * fills the table and IsDirty reports whether it has entries. ToJSON serializes only what one of
 * those two has already cached.
 */
using Highsoft.Web.Mvc.Charts;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWordcloudSonificationTracksPointGrouping : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods; ToJSON reads it but never fills it.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsWordcloudSonificationTracksPointGrouping()
        {
            this.Algorithm = this.Algorithm_DefaultValue =(PlotOptionsWordcloudSonificationTracksPointGroupingAlgorithm)0;
            this.Enabled = this.Enabled_DefaultValue =(bool?)true;
            this.GroupTimespan = this.GroupTimespan_DefaultValue =(double?)15;
            this.Prop = this.Prop_DefaultValue ="y";
            this.CustomFields = new Hashtable();
        }


        


        
        public  PlotOptionsWordcloudSonificationTracksPointGroupingAlgorithm  Algorithm { get; set; }
        private  PlotOptionsWordcloudSonificationTracksPointGroupingAlgorithm  Algorithm_DefaultValue { get; set; }
        
        public  bool?  Enabled { get; set; }
        private  bool?  Enabled_DefaultValue { get; set; }
        
        public  double?  GroupTimespan { get; set; }
        private  double?  GroupTimespan_DefaultValue { get; set; }
        
        public  string Prop { get; set; }
        private  string Prop_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned unchanged, so later property changes are not seen,
            // while an empty one is rebuilt on each call.
            if (h.Count > 0)
            {
                return h;
            }
            
            // Writes the enum's name as passed through highcharts.FirstCharacterToLower, and skips
            // the zero member, which is the default.
            if (this.Algorithm != this.Algorithm_DefaultValue) { h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));  }
            if (this.Enabled != this.Enabled_DefaultValue) { h.Add("enabled", this.Enabled);  }
            // Comparison is by exact value: 15 is skipped, 20 adds groupTimespan 20, and null also
            // differs from 15, adding a null entry.
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue) { h.Add("groupTimespan", this.GroupTimespan);  }
            if (this.Prop != this.Prop_DefaultValue) { h.Add("prop", this.Prop);  }
              if (CustomFields.Count > 0)
              {
                  foreach (object key in CustomFields.Keys)
                  {
                      // Named options win on a shared key, so a custom "prop" is dropped whenever
                      // Prop differs from "y".
                      if (!h.ContainsKey(key)){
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
            return ToHashtable(highcharts).Count>0;

        }
    }
}
