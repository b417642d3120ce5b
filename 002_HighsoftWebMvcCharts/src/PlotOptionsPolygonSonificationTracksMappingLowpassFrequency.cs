using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Sonification lowpass-frequency options with no typed settings of its own. Only entries in
    /// CustomFields reach the JSON output.
    /// </summary>
    public class PlotOptionsPolygonSonificationTracksMappingLowpassFrequency : BaseObject
    {
        /// <summary>
        /// Holds the built output. Once it has any entry, ToHashtable returns it as is, and later
        /// changes to CustomFields are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksMappingLowpassFrequency instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty result is reused. An empty one is rebuilt on every call, so an object
            // with nothing set keeps being checked.
            if (h.Count > 0)
                return h;
            
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    // A key already in the output is skipped, so a custom field can never
                    // overwrite an entry. Adding it again would make Hashtable.Add throw.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksMappingLowpassFrequency instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what an earlier ToHashtable call stored. If that was never called,
            // or nothing was set, this returns an empty string rather than "{}".
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksMappingLowpassFrequency instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means the built table has at least one entry. The call also fills the stored
            // table as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
