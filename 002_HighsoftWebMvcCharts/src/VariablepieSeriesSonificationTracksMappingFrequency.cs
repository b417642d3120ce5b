/*
 * Holds only free-form options for a mapping's frequency. ToHashtable copies every CustomFields
 * entry into a cached table, and IsDirty is true once that table has an entry. The cache is kept
 * from the first call that finds entries.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class VariablepieSeriesSonificationTracksMappingFrequency : BaseObject
    {
        public VariablepieSeriesSonificationTracksMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// After the first non-empty build this table is returned unchanged, so later CustomFields
        /// edits are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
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
            if (h.Count > 0)
            {
                // Only serializes; the table must have been built by ToHashtable or IsDirty first.
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
