/*
 * Gathers CustomFields into a Hashtable that is stored in h and reused by later calls, so a parent
 * option object can embed it.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cache is only trusted when non-empty. With no custom keys, each call scans
            // CustomFields again and returns the same empty table.
            if (this.h.Count > 0) { return this.h; }

            if (this.CustomFields.Count > 0)
            {
                foreach (Object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) { h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override String ToJSON(Highcharts highcharts)
        {
            // Serializes the cached table, so CustomFields {"a":1} gives {"a":1} once ToHashtable
            // has run.
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
