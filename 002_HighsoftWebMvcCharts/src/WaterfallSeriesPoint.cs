/*
 * Wraps a waterfall point's event handlers. ToHashtable nests the Events table under "events" only
 * when that object reports itself dirty, then adds free CustomFields keys, caching the result in
 * h.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WaterfallSeriesPoint : BaseObject
    {
        private Hashtable h = new Hashtable();
        public WaterfallSeriesPoint()
        {
            Events = Events_DefaultValue = new WaterfallSeriesPointEvents();
            CustomFields = new Hashtable();
        }

        public WaterfallSeriesPointEvents Events { get; set; }

        private WaterfallSeriesPointEvents Events_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // IsDirty already builds the nested table, so the following ToHashtable call returns
            // that cached table. A null Events throws here.
            if (Events.IsDirty(highcharts))
            {
                h.Add("events", Events.ToHashtable(highcharts));
            }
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
        /// Returns an empty string until ToHashtable or IsDirty has filled the cache.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
