/*
 * Holds only CustomFields, copied into the cached Hashtable h, which the parent Mapping nests
 * under "pan" when it is non-empty. IsDirty fills the cache, and ToJSON only reads it.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ArearangeSeriesSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();

        public ArearangeSeriesSonificationDefaultSpeechOptionsMappingPan()
            : base()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // An empty CustomFields keeps h empty and rebuildable. A non-empty copy is frozen, so
            // later CustomFields edits are not reflected.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            else
            {
                return "";
            }
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
