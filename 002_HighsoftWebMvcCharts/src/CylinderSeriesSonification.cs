using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Optional, for chart accessibility. Sonification means auditory representation
    /// of the data. The sonification module makes the chart data accessible for blind or visually
    /// impaired users. For more information, see the
    /// [sonification guide](/highcharts/sonification/).
    /// 
    /// Individual series sonification options are also supported by the following
    /// series types: Scatter, Line, Spline.
    /// </summary>
    public class CylinderSeriesSonification : BaseObject
    {

        /// <summary>
        /// Caches the output of ToHashtable. Once it holds any entry, later calls return it
        /// unchanged, so property edits made after the first serialization are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        public CylinderSeriesSonification()
        {
            // Each nested option object is stored both as the live value and as its default.
            // Nested objects are judged by IsDirty, not by reference, so changing them in place
            // still gets them emitted.
            ContextTracks = ContextTracks_DefaultValue = new CylinderSeriesSonificationContextTracks();
            DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new CylinderSeriesSonificationDefaultInstrumentOptions();
            DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new CylinderSeriesSonificationDefaultSpeechOptions();
            // Enabled defaults to true, so only false or null is written out.
            Enabled = Enabled_DefaultValue = true;
            PointGrouping = PointGrouping_DefaultValue = new CylinderSeriesSonificationPointGrouping();
            Tracks = Tracks_DefaultValue = new CylinderSeriesSonificationTracks();
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Context tracks for only playing when user has the chart in context in the viewport.
        /// </summary>

        public CylinderSeriesSonificationContextTracks ContextTracks { get; set; }
        private CylinderSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }    
      
        /// <summary>
        /// Default options for instruments. These are applied to all tracks, but can be
        /// overridden on track or point levels. The instrument optiones are properties
        /// of the [Highcharts.AudioPlayer](/class-reference/Highcharts.AudioPlayer)
        /// class.
        /// </summary>

        public CylinderSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private CylinderSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }    
      
        /// <summary>
        /// Default options for the speech synthesizer.
        /// </summary>

        public CylinderSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private CylinderSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }    
      
        /// <summary>
        /// Whether or not to add sonification to the data visualization.
        /// </summary>

        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define behaviours for how to deal with grouping of multiple datapoints when
        /// sonifying. By default, it will pick the first n points of a certain type, until
        /// hitting maxPointsToPlay.
        /// 
        /// When enabled, it will play a select number of points, by grouping the data and
        /// picking a representative point for each group.
        /// </summary>

        public CylinderSeriesSonificationPointGrouping PointGrouping { get; set; }
        private CylinderSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }    
      
        /// <summary>
        /// Define the different instrument tracks of sonification.
        /// </summary>

        public CylinderSeriesSonificationTracks Tracks { get; set; }
        private CylinderSeriesSonificationTracks Tracks_DefaultValue { get; set; }

        /// <summary>
        /// Custom fields to add to the setting object.
        /// </summary>

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the JSON-ready table from values that differ from their defaults. If nothing
        /// differs the table stays empty, and the next call rebuilds it instead of reusing the
        /// cache.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // A nested object is added only when its own table is non-empty, so untouched
                // sub-options never appear as empty objects.
                if (ContextTracks.IsDirty(highcharts)) { h.Add("contextTracks", ContextTracks.ToHashtable(highcharts)); }
                if (DefaultInstrumentOptions.IsDirty(highcharts)) { h.Add("defaultInstrumentOptions", DefaultInstrumentOptions.ToHashtable(highcharts)); }
                if (DefaultSpeechOptions.IsDirty(highcharts)) { h.Add("defaultSpeechOptions", DefaultSpeechOptions.ToHashtable(highcharts)); }
                // This compares nullable bools by value. Setting Enabled back to true emits
                // nothing, while null counts as a change and is written.
                if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
                if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
                if (Tracks.IsDirty(highcharts)) { h.Add("tracks", Tracks.ToHashtable(highcharts)); }
                // Custom fields are merged last and never overwrite a key written by a typed
                // property. For example, a custom "enabled" entry is ignored whenever Enabled
                // itself was changed.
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
        }

        /// <summary>
        /// Reads only the cached table and does not build it. It returns an empty string unless
        /// ToHashtable or IsDirty has already filled the cache.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This has a side effect: the first call fills the cache that later ToHashtable and ToJSON
        /// calls return.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
