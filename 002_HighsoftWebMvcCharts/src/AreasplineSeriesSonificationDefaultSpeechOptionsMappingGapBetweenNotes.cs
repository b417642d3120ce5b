/*
 * Produces the gap-between-notes options as a Hashtable copied from CustomFields, cached in h, and
 * as JSON from that cache.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Stays empty until CustomFields has a key; once filled, it is reused as is by every later
        /// call.
        /// </summary>
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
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
            // ToJSON does not build the table itself, so it yields an empty string unless
            // ToHashtable or IsDirty ran first.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
