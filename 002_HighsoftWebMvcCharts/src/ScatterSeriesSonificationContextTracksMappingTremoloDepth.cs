/*
 * Serializes only the caller-supplied CustomFields of a tremolo depth setting. The first non-empty
 * ToHashtable result is cached in h and returned unchanged afterwards, so entries added to
 * CustomFields later do not appear.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class ScatterSeriesSonificationContextTracksMappingTremoloDepth : BaseObject
    {
        public ScatterSeriesSonificationContextTracksMappingTremoloDepth()
        {
            this.CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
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

            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Serializes the cached table. ToJSON never builds it, so ToHashtable or IsDirty
                // must have run first or the result is an empty string.
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
