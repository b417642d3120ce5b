using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Sonification play-delay options with no typed settings. Only CustomFields entries are
    /// emitted.
    /// </summary>
    public class PlotOptionsPolygonSonificationTracksMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cached output. It is frozen after the first non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksMappingPlayDelay()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksMappingPlayDelay instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table is rebuilt on each call. A non-empty one is returned as is.
            if (h.Count > 0)
                return h;
            
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    // Keys that are already present are skipped, so no duplicate reaches
                    // Hashtable.Add.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksMappingPlayDelay instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the cache without building it. ToHashtable must have produced entries first,
            // or the result is an empty string.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksMappingPlayDelay instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one custom field exists. The cache is filled as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
