using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Sonification note-duration options with no typed settings. The output consists only of
    /// CustomFields entries.
    /// </summary>
    public class PlotOptionsPolygonSonificationTracksMappingNoteDuration : BaseObject
    {
        /// <summary>
        /// Cached output. Once it holds an entry it is frozen, so later CustomFields changes are
        /// not serialized.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksMappingNoteDuration instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty table is treated as not yet built, so an object with nothing set is rebuilt
            // on every call.
            if (h.Count > 0)
                return h;
            
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    // A key that is already present is not added again, which avoids the exception
                    // Hashtable.Add throws on duplicates.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksMappingNoteDuration instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Depends on a previous ToHashtable call having filled the table. Otherwise the result
            // is an empty string.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksMappingNoteDuration instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Returns true only if at least one custom field exists. The call also fills the
            // cached table.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
