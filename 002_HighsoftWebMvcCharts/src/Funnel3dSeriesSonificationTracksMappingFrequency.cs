/*
 * Has no typed settings of its own: only entries placed in CustomFields are copied into a cached
 * Hashtable. That table becomes the "frequency" value of the mapping when it is non-empty.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    public class Funnel3dSeriesSonificationTracksMappingFrequency : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public System.Collections.Hashtable CustomFields { get; set; }

        public Funnel3dSeriesSonificationTracksMappingFrequency()
        {
            CustomFields = new System.Collections.Hashtable();}

        // Method that converts the object into a hashtable. This is then serialized into JSON format.
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once filled, the cache is returned unchanged, so custom entries added later do not
            // appear.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0)
            {
                foreach (var _customKey in CustomFields.Keys)
                {
                    // h is empty here, so every custom entry is copied.
                    if (h.ContainsKey(_customKey) == false)
                    {
                        h.Add(_customKey, CustomFields[_customKey]);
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
            // True exactly when CustomFields had at least one entry at build time.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
