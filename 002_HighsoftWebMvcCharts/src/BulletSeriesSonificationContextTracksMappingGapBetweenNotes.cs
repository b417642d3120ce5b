/*
 * Carries only free-form CustomFields for this option and returns them as a cached Hashtable,
 * which the parent mapping nests under "gapBetweenNotes" when it is non-empty.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class BulletSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();

        public BulletSeriesSonificationContextTracksMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {

            // Once the cache holds an entry it is returned as is, so later changes to CustomFields
            // have no effect on the output.
            if (this.h.Count > 0) {
                return this.h;
            }

            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); }
                }
            }

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts) {

            // ToJSON does not build the table; it yields an empty string until ToHashtable or
            // IsDirty has filled the cache.
            if (this.h.Count > 0) {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }

    }
}
