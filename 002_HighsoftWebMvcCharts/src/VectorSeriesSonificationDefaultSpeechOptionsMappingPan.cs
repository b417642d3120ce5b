/*
 * Builds the option table for a pan mapping that has no named settings, so only keys placed in
 * CustomFields are ever emitted. ToHashtable fills the cached table h, and IsDirty reports whether
 * that table has entries. ToJSON only serializes h, so it yields an empty string until one of the
 * other two methods has run.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class VectorSeriesSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();

        public VectorSeriesSonificationDefaultSpeechOptionsMappingPan()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the cache holds entries it is returned as is, so CustomFields edits made after
            // that are not seen.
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
