/*
 * Holds a play-delay mapping option whose only content is the CustomFields table, copied into the
 * cached Hashtable h by ToHashtable or IsDirty.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class TilemapSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        Hashtable h = new Hashtable();
        public TilemapSeriesSonificationContextTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // With no custom fields h stays empty, so IsDirty reports false and callers that check
            // it leave this object out; the empty table is simply rebuilt on each call until a key
            // appears.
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0 ? true : false;
        }
    }
}
