using System.Collections;
using System.Dynamic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds only free-form extras for tremolo depth; output comes solely from CustomFields.
    /// </summary>
    public class WindbarbSeriesSonificationContextTracksMappingTremoloDepth : BaseObject
    {
        /// <summary>
        /// Once filled, this cache is returned on every later call, so extras added afterwards are
        /// not included.
        /// </summary>
        Hashtable h = new Hashtable();


        /// <summary>
        /// Adds props not currently supported by the Highcharts wrapper in Highsoft.Web.Mvc.Charts.
        /// See the official Highcharts API documentation at api.highcharts.com for available properties.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        public WindbarbSeriesSonificationContextTracksMappingTremoloDepth()
        {

            CustomFields = new Hashtable();
        }

        /// <returns>A Hashtable representation of this object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is never cached, so an object with no extras is rebuilt on each
            // call.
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
            // An empty string, not "{}", means no output.
            if (h.Count > 0) { return JsonConvert.SerializeObject(h); }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
