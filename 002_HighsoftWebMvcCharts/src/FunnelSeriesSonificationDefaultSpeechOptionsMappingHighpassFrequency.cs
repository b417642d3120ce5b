/*
 * Holds only free-form CustomFields for a high-pass frequency mapping and turns them into a
 * Hashtable that a parent nests when IsDirty reports entries; the table is built once into h and
 * reused, while an empty table is rebuilt on every call.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency : BaseObject
    {
        public FunnelSeriesSonificationDefaultSpeechOptionsMappingHighpassFrequency()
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
            // CustomFields must not be null: its Count is read unconditionally, and a null value
            // throws NullReferenceException here.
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
