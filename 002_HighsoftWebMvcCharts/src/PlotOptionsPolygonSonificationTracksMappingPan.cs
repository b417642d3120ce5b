using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Sonification pan-mapping options with no typed settings. Only CustomFields entries go into
    /// the JSON.
    /// </summary>
    public class PlotOptionsPolygonSonificationTracksMappingPan : BaseObject
    {
        /// <summary>
        /// Cached output. The first non-empty build is returned from then on, whatever later edits
        /// are made.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksMappingPan()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksMappingPan instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table is rebuilt on each call. A non-empty one is returned directly.
            if (h.Count > 0)
                return h;
            
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    // Existing keys are skipped, so Hashtable.Add never meets a duplicate key.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksMappingPan instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Uses the cached table only. If ToHashtable has not run, or produced nothing, this
            // returns an empty string.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksMappingPan instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // An object is dirty when its built table has any entry. The call also populates the
            // cache.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
