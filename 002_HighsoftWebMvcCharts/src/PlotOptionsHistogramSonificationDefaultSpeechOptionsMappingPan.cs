/*
 * Builds the option table for a pan mapping entry from CustomFields alone, since the class
 * declares no other settings. The table is kept in h after ToHashtable fills it. IsDirty is true
 * exactly when that table has entries, and ToJSON serializes h without rebuilding it.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingPan()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty h is treated as the finished result. Returning it early keeps repeated
            // IsDirty and ToHashtable calls from adding the same keys twice, which Hashtable.Add
            // would reject.
            if (h.Count > 0)
            {
                return h;
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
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
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            if (this.ToHashtable(highcharts).Count > 0)
            {
                return true;
            }

            return false;
        }
    }
}
