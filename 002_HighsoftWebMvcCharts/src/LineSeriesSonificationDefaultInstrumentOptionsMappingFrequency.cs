/*
 * Has no typed options: its output is just the CustomFields entries, copied once into the cached
 * table h. IsDirty is true exactly when that table is non-empty, and ToJSON serializes it only
 * after it has been filled.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingFrequency : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Because h is empty whenever the build runs, every custom key is copied. Once non-empty,
        /// the table is returned unchanged, so custom fields added later are not seen.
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
        /// Returns "" until ToHashtable or IsDirty has filled the cache.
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
