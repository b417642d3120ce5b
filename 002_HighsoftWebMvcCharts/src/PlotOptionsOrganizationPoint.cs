/*
 * Builds the option map for an organization chart point from a nested events map and any custom
 * fields, then serializes it with Json.NET. The map is built once into h and reused, so ToJSON
 * returns an empty string until ToHashtable or IsDirty has run.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationPoint : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsOrganizationPoint()
        {
            Events = Events_DefaultValue = new PlotOptionsOrganizationPointEvents();
            CustomFields = new Hashtable();
        }

        public PlotOptionsOrganizationPointEvents Events { get; set; }
        private PlotOptionsOrganizationPointEvents Events_DefaultValue { get; set; }

        /// <value>
        /// Any custom fields you want to add and use later on when handling events.
        /// </value>
        public Hashtable CustomFields { get; set; }
        #pragma warning disable 1591
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds an entry it is returned as is, so later changes to Events or
            // CustomFields are not seen; an empty result is rebuilt on every call.
            if(h.Count > 0)
            {
                return h;
            }

            // IsDirty builds the child's map, so the ToHashtable call that follows returns that
            // same cached map.
            if(Events.IsDirty(highcharts)) {
                h.Add("events", Events.ToHashtable(highcharts));
            }

            if(CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // A custom key never replaces a built key, so a custom "events" entry is
                    // dropped when Events is dirty.
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <exclude />
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #pragma warning restore 1591
    }
}
