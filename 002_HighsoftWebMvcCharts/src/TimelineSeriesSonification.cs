using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Sonification settings for a timeline series. Nested option objects are emitted only when
    /// they report dirty, and scalar options only when they differ from their defaults.
    /// </summary>
    public class TimelineSeriesSonification : BaseObject
    {
        /// <summary>
        /// Cache of emitted options. Once it is filled, later changes to this instance or its
        /// children are not reflected in the output.
        /// </summary>
        private Hashtable h = new Hashtable();

        public TimelineSeriesSonification() 
        {
            // Each nested default is the same instance as the property, so replacing or editing it
            // is detected through the child's IsDirty check, not through a reference comparison.
            ContextTracks = ContextTracks_DefaultValue = new TimelineSeriesSonificationContextTracks();
            DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new TimelineSeriesSonificationDefaultInstrumentOptions();
            DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new TimelineSeriesSonificationDefaultSpeechOptions();
            // Enabled defaults to true, so only an explicit false or a null is emitted.
            Enabled_DefaultValue = Enabled = true;
            PointGrouping = PointGrouping_DefaultValue = new TimelineSeriesSonificationPointGrouping();
            Tracks = Tracks_DefaultValue = new TimelineSeriesSonificationTracks();
    
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Context track options.
        /// </summary>
        public TimelineSeriesSonificationContextTracks ContextTracks
        {
            get; set;
        }
        private TimelineSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }
    
        /// <summary>
        /// The default instrument options for all tracks. Individual instrument options 
        /// are merged with these options, and take precedence if the same option is 
        /// defined for both the default and individual track.
        /// </summary>
        public TimelineSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions
        {
            get; set;
        }
        private TimelineSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }
    
        /// <summary>
        /// The default speech options for all speech tracks.
        /// </summary>
        public TimelineSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions
        {
            get; set;
        }
        private TimelineSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }
    
        /// <summary>
        /// Whether sonification is enabled for the series.
        /// </summary>
        public bool? Enabled
        {
            get; set;
        }
        private bool? Enabled_DefaultValue { get; set; }
    
        /// <summary>
        /// Options for grouping points.
        /// </summary>
        public TimelineSeriesSonificationPointGrouping PointGrouping
        {
            get; set;
        }
        private TimelineSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }
    
        /// <summary>
        /// Data tracks in the sonification. Each track will be played independently, 
        /// and can be open for modification while the sonification is playing by using 
        /// the exposed timeline.
        /// </summary>
        public TimelineSeriesSonificationTracks Tracks
        {
            get; set;
        }
        private TimelineSeriesSonificationTracks Tracks_DefaultValue { get; set; }
    
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Children are asked for IsDirty before ToHashtable. Each child caches its own table, so
        /// the second call returns the table that the first one built.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
    
            if (ContextTracks.IsDirty(highcharts))
            {
                h.Add("contextTracks", ContextTracks.ToHashtable(highcharts));
            }

            if (DefaultInstrumentOptions.IsDirty(highcharts))
            {
                h.Add("defaultInstrumentOptions", DefaultInstrumentOptions.ToHashtable(highcharts));
            }

            if (DefaultSpeechOptions.IsDirty(highcharts))
            {
                h.Add("defaultSpeechOptions", DefaultSpeechOptions.ToHashtable(highcharts));
            }

            // Nullable comparison: setting Enabled to null differs from true, so "enabled" is
            // emitted with a null value.
            if (this.Enabled != Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            if (Tracks.IsDirty(highcharts))
            {
                h.Add("tracks", Tracks.ToHashtable(highcharts));
            }

            // Custom fields are added last and skip keys already emitted, so typed options take
            // precedence.
            if (CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, CustomFields[item]);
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
