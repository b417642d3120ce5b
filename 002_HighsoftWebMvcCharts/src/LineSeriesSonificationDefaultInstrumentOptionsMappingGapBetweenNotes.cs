/*
 * Output is only the CustomFields entries, copied into the cached table h on the first non-empty
 * build. IsDirty is true exactly when that table has entries, and ToJSON serializes it only after
 * it has been filled.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// CustomFields must be non-null. With an empty custom table, nothing is cached and every
        /// call rebuilds; after the first non-empty build, later custom additions are ignored.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return h;
            }
            if ((CustomFields.Count > 0))
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Does not build the table; it returns "" until ToHashtable or IsDirty has produced
        /// entries.
        /// </summary>
        internal override String ToJSON(Highcharts highcharts)
        {
            if ((h.Count > 0))
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return (((this.ToHashtable(highcharts)).Count > 0) == true);
        }
    }
}
