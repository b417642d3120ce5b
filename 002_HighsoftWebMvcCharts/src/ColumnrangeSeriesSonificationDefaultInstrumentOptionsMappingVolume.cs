/*
 * Turns an option object consisting only of CustomFields into a Hashtable cached in h; IsDirty
 * tests that table and ToJSON serializes it.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        /// <summary>
        /// Cache written only by ToHashtable and read by all three methods.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMappingVolume()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After a non-empty build the same table is returned, so CustomFields edited later
            // never reach the output.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Does not build the table, so it gives an empty string unless ToHashtable or IsDirty
            // ran first.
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
