/*
 * Wraps the point-event options of a variwide series and serializes them into a cached key/value
 * table. It adds an events entry only when the nested events object reports changes, then merges
 * custom fields whose keys are still free.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using System;

    public class VariwideSeriesPoint : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VariwideSeriesPoint() 
        {
            // Events and its private default point at the same instance, so a reference check
            // could never see a change; ToHashtable asks the object itself through IsDirty
            // instead.
            VariwideSeriesPointEvents VariwideSeriesPointEvents_Events = new VariwideSeriesPointEvents(); Events = VariwideSeriesPointEvents_Events; Events_DefaultValue = VariwideSeriesPointEvents_Events;
            
            
            this.CustomFields = new Hashtable();
        }
        
        public VariwideSeriesPointEvents Events { get; set; }
        private VariwideSeriesPointEvents Events_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty fills the child's own cache, so the following ToHashtable returns that same
            // table rather than rebuilding it.
            if (this.Events.IsDirty(highcharts))
            {
                h.Add("events", Events.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (System.Object o in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(o))
                    {
                        h.Add(o, CustomFields[o]);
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
