/*
 * Collects free-form options for a highpass resonance setting and turns them into a Hashtable for
 * JSON output. ToHashtable copies CustomFields into the cached table h. IsDirty reports whether
 * that table came out non-empty. ToJSON serializes h as it already stands, so it returns an empty
 * string until ToHashtable or IsDirty has run and found entries.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Using artificial resonance to make the sound appear more distinct.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationContextTracksMappingHighpassResonance : BaseObject
    {
        /// <summary>
        /// Cache shared by all three methods: once it holds any entry, ToHashtable returns it
        /// unchanged, and an empty h is rebuilt on every call.
        /// </summary>
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksMappingHighpassResonance()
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
