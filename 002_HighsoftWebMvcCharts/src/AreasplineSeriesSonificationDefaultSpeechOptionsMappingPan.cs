/*
 * Provides the pan options of a speech mapping as a Hashtable copied from CustomFields, cached in
 * h once it is non-empty.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class AreasplineSeriesSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();

        public AreasplineSeriesSonificationDefaultSpeechOptionsMappingPan()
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

            // Only custom keys exist here, so setting at least one is the only way pan gets
            // emitted by the parent.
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
                // ToJSON relies on an earlier ToHashtable or IsDirty call to fill the cache;
                // otherwise it returns an empty string.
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
