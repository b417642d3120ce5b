/*
 * Carries the resonance options of a low-pass filter mapping. Any settings come only from
 * CustomFields, which ToHashtable copies into the cached table h. The parent reads IsDirty to
 * decide whether to nest the table under "resonance".
 */
using System.Collections;
namespace Highsoft.Web.Mvc.Charts
{
    public class ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public ArcdiagramSeriesSonificationDefaultInstrumentOptionsMappingLowpassResonance()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        public System.Collections.Hashtable CustomFields { get; set; }
        #pragma warning disable 612, 618
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty table short-circuits the build, so edits to CustomFields after
            // that point are not emitted.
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
        #pragma warning restore 612, 618
        #pragma warning disable 612, 618
        /// <summary>
        /// Serialization reads only the cache; call ToHashtable or IsDirty first, or an empty
        /// string comes back.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        #pragma warning restore 612, 618
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
