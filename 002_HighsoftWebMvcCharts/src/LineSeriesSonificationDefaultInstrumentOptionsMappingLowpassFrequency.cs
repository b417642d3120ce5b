/*
 * Output is only CustomFields, copied into the cached table h the first time the result is
 * non-empty. IsDirty is true when that table has entries, and ToJSON serializes it only after it
 * has been filled.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private Hashtable h = new Hashtable();
        public LineSeriesSonificationDefaultInstrumentOptionsMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// With h empty whenever the build runs, every custom key is copied. After that the table
        /// is frozen, so CustomFields edits made later do not appear; CustomFields must be
        /// non-null.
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
        /// Never builds the table; it returns "" until ToHashtable or IsDirty has produced entries.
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
