using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds only free-form extras; no typed options exist, so output comes solely from
    /// CustomFields.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Once filled, this cache is returned as is, so extras added after the first build are
        /// ignored.
        /// </summary>
        Hashtable h = new Hashtable();


        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WindbarbSeriesSonificationContextTracksMappingPlayDelay()
        {

            CustomFields = new Hashtable();
        }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // With no extras the cache stays empty and the pass repeats on each call.
            if (h.Count > 0) { return h; }
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys) { if (!(h.ContainsKey(key))) { h.Add(key, this.CustomFields[key]); } }
            }
            return h;
        }

        /// <returns>A JSON representation of this object.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string rather than "{}" when nothing was built.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
