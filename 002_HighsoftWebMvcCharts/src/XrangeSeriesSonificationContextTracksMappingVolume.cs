/*
 * Turns a volume mapping's free-form fields into a Hashtable. ToHashtable copies CustomFields into
 * the cached h, and IsDirty reports a non-empty result. ToJSON serializes h, or returns an empty
 * string while h is empty.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class XrangeSeriesSonificationContextTracksMappingVolume : BaseObject
    {
        /// <summary>
        /// Returned unchanged once filled, so later CustomFields changes are not reflected.
        /// </summary>
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksMappingVolume()
        {
            this.CustomFields = new Hashtable();
        }
        /// <value>Hashtable</value>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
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
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Side effect: this builds and caches h for the parent's later ToHashtable call.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
