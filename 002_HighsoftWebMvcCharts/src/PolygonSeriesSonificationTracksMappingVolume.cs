/*
 * Turns CustomFields into the cached option table for the volume mapping entry. ToHashtable builds
 * it, IsDirty checks for entries, and ToJSON serializes it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PolygonSeriesSonificationTracksMappingVolume : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PolygonSeriesSonificationTracksMappingVolume()
        {
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Values are passed through as given, so each one must be serializable by JsonConvert when
        /// ToJSON runs.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // With CustomFields.

            if (CustomFields.Count > 0)
            {
                foreach (object k in CustomFields.Keys)
                {
                    if (!h.ContainsKey(k))
                    {
                        h.Add(k, CustomFields[k]);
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
