/*
 * Exposes free-form options for a note duration mapping as a Hashtable. CustomFields is copied
 * into the cached table h by ToHashtable. IsDirty reports whether h came out non-empty. ToJSON
 * serializes h only after it has been built by one of those calls.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps the note duration for each point to a certain property of the point,
    /// <para>like</para> the x, y, width or height.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationContextTracksMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Cache reused across calls; an empty CustomFields leaves it empty, so it is rebuilt on
        /// the next call.
        /// </summary>
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksMappingNoteDuration()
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

        internal override bool IsDirty(Highcharts highcharts)
        {
            // IsDirty fills h as a side effect, so a parent calling IsDirty and then ToHashtable
            // gets the same cached table both times.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
