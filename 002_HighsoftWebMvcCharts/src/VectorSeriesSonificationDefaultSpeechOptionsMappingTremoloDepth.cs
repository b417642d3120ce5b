/*
 * Builds the option table for a tremolo depth that has no named settings, so only CustomFields
 * entries are emitted. The entries are cached in h, which IsDirty fills and ToJSON serializes,
 * returning an empty string while h is empty.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationDefaultSpeechOptionsMappingTremoloDepth()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Because of this cache check, the tremolo mapping gets the same table from IsDirty
            // and from the ToHashtable call that follows it.
            if (h.Count > 0) {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            } else {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
