/*
 * Copies the user's custom fields into a Hashtable for JSON output. The table is built once and
 * then cached, and it stays empty when no custom fields are set.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class ItemSeriesSonificationContextTracksMappingHighpassResonance : BaseObject {
        /// <summary>
        /// This is the output cache. Once it holds any entry, ToHashtable returns it unchanged, so
        /// CustomFields edits made after that are not picked up.
        /// </summary>
        Hashtable h = new Hashtable();
        public ItemSeriesSonificationContextTracksMappingHighpassResonance() {
            CustomFields = new Hashtable();
        }
        public Hashtable CustomFields { get; set; }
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
        /// <summary>
        /// Serializes only the cached table, so ToHashtable or IsDirty has to run first; until then
        /// this returns "".
        /// </summary>
        internal override String ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override Boolean IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
