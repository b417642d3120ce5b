/*
 * Wraps free-form options for a lowpass resonance setting in a cached Hashtable. ToHashtable
 * copies CustomFields into h the first time there is something to copy, and IsDirty reports
 * whether that produced entries. ToJSON serializes h without building it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Using artificial lowpass filtering to make the sound appear more distinct.
    /// <para></para><para></para><para>Requires Highcharts Sonification module.</para>
    /// </summary>
    public class XrangeSeriesSonificationContextTracksMappingLowpassResonance : BaseObject
    {
        /// <summary>
        /// Filled by ToHashtable and read by ToJSON; once it has entries it is never rebuilt.
        /// </summary>
        Hashtable h = new Hashtable();

        public XrangeSeriesSonificationContextTracksMappingLowpassResonance()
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
            // ToJSON does not call ToHashtable, so before ToHashtable or IsDirty has run it
            // returns an empty string even when CustomFields has entries.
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
