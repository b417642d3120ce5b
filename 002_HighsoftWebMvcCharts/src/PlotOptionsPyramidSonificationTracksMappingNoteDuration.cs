/*
 * Builds a Hashtable from the CustomFields entries and caches it in h. IsDirty reports whether
 * that table is non-empty, and ToJSON serializes whatever has already been cached.
 */
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPyramidSonificationTracksMappingNoteDuration : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPyramidSonificationTracksMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A table that is still empty is rebuilt on each call, but a non-empty one is frozen
            // from then on.
            if (h.Count > 0)
            {
                return h;
            }

            if ( CustomFields.Count > 0)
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

        /// <summary>
        /// Because IsDirty calls ToHashtable, it fills h as a side effect. That is what lets a
        /// later ToJSON return text instead of an empty string.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
