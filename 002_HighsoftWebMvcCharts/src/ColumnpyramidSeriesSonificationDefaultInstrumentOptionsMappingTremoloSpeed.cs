/*
 * Supplies the "speed" table for the tremolo mapping by copying CustomFields entries into a
 * Hashtable that is cached once it holds any entry.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After a non-empty build, custom keys added later are ignored: adding "b" after "a"
            // was built still yields only {"a":...}.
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
            // Returns "" until ToHashtable or IsDirty has stored entries, since ToJSON itself
            // never builds h.
            if (this.h.Count > 0) { return JsonConvert.SerializeObject(this.h); }
            return ""; //ensure no serialization
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
