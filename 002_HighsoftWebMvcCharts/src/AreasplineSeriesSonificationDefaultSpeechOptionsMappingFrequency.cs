/*
 * Holds free-form option keys for the frequency entry of a speech mapping. Its table is built only
 * from CustomFields and cached in h, so it counts as dirty, and is emitted by its parent, only
 * when CustomFields has at least one key.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMappingFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // After the first non-empty build the cached table is returned, so custom keys added
            // later are not included.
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

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
