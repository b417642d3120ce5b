using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Sonification lowpass-resonance options with no typed settings. Only CustomFields entries are
    /// written to the JSON.
    /// </summary>
    public class PlotOptionsPolygonSonificationTracksMappingLowpassResonance : BaseObject
    {
        /// <summary>
        /// Stores the built output. After the first non-empty build it is returned unchanged, even
        /// if CustomFields is edited later.
        /// </summary>
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonSonificationTracksMappingLowpassResonance()
        {
            CustomFields = new Hashtable();
        }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonSonificationTracksMappingLowpassResonance instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Only a non-empty table counts as already built. An empty one is rebuilt on each
            // call.
            if (h.Count > 0)
                return h;
            
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    // Keys already present are left alone. This keeps the first value and stops
                    // Hashtable.Add from throwing on a duplicate key.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonSonificationTracksMappingLowpassResonance instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads the stored table without building it. ToHashtable must run first, or the
            // result is an empty string.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonSonificationTracksMappingLowpassResonance instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds the table as a side effect, and reports true only when at least one entry was
            // written.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
