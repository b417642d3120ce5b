/*
 * Turns the CustomFields of a tremolo speed setting into a cached Hashtable that the tremolo
 * parent nests under speed when IsDirty reports entries.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingTremoloSpeed()
        {
            CustomFields = new Hashtable();
        }
        private Hashtable h = new System.Collections.Hashtable();
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Every custom entry is copied with its key and value unchanged; for example {"min":
            // 1} becomes the same single entry in h.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
