/*
 * Wraps custom fields into a Hashtable for JSON output, building it once and returning the cached
 * table on later calls.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationContextTracksMappingVolume : BaseObject {
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationContextTracksMappingVolume() {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Every custom key and value is copied as is. Json.NET serializes them later, so they must
        /// be values it can serialize.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            if (CustomFields.Count > 0) {
                foreach(var k in CustomFields.Keys) {
                    if(!h.ContainsKey(k)) {
                        h.Add(k, CustomFields[k]);
                    }
                }
            }
            return h;
        }
        internal override String ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Builds and caches the table as a side effect.
        /// </summary>
        internal override Boolean IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
