/*
 * Exposes custom volume mapping keys as a cached Hashtable. IsDirty tells a parent whether any
 * exist, and ToJSON emits them as a JSON object.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingVolume()
        {
            // CustomFields starts empty, so a new instance is not dirty and produces no JSON.
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The early return keeps the first non-empty table, so repeated IsDirty and
            // ToHashtable calls from a parent do not rebuild it.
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
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
