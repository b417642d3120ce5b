/*
 * Collects only user-supplied custom keys into a cached Hashtable that a parent options object can
 * embed. IsDirty builds that table, and ToJSON serializes it only after a build has filled it.
 */
using System;
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();
        public ColumnpyramidSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h holds an entry it is returned as is, so CustomFields changes made after the
            // first non-empty build are not seen.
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
