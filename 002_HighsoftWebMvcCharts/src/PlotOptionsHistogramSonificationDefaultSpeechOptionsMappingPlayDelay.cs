/*
 * Serializes a play-delay mapping entry from CustomFields alone, as the class has no named
 * settings. ToHashtable builds the table h once and hands it back on later calls. IsDirty reports
 * whether h holds anything, and ToJSON serializes that cached table.
 */
using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public PlotOptionsHistogramSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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

        /// <summary>
        /// Does not call ToHashtable, so it yields an empty string until ToHashtable or IsDirty has
        /// put entries into h.
        /// </summary>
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
