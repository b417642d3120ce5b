/*
 * Holds free-form CustomFields for this mapping and exposes them as a cached Hashtable. An empty
 * table makes IsDirty false, so a parent leaves the key out.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingPan()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty h is rebuilt on every call, so custom keys added before any entry exists
            // are still picked up.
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
            // IsDirty calls ToHashtable, so checking it also fills the cache that later
            // ToHashtable and ToJSON calls return.
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
