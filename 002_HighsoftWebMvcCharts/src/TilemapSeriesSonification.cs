/*
 * Assembles the sonification options of a tilemap series into a Hashtable. Each of the five nested
 * option objects is asked IsDirty, and when it produced entries its own table is nested under the
 * matching key. Enabled is compared with its default of true, and custom fields fill the remaining
 * keys. The result is cached in h, and the Highcharts instance passed in reaches every nested
 * object.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;
    
    /// <summary>
    /// Sonification/sound options for the series.
    /// </summary>
    public class TilemapSeriesSonification : BaseObject
    {
        private Hashtable h = new Hashtable();
        public TilemapSeriesSonification()
        {
            // Each nested default is a fresh instance owned by this object. Callers may edit these
            // in place, because emission depends on the nested contents rather than on replacing
            // the object.
            this.ContextTracks = this.ContextTracks_DefaultValue = new TilemapSeriesSonificationContextTracks();
        this.DefaultInstrumentOptions = this.DefaultInstrumentOptions_DefaultValue = new TilemapSeriesSonificationDefaultInstrumentOptions();
        this.DefaultSpeechOptions = this.DefaultSpeechOptions_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptions();
        // Enabled is true by default, so only false or null is emitted. For example, Enabled =
        // false yields "enabled": false.
        this.Enabled = this.Enabled_DefaultValue = true;
        this.PointGrouping = this.PointGrouping_DefaultValue = new TilemapSeriesSonificationPointGrouping();
        this.Tracks = this.Tracks_DefaultValue = new TilemapSeriesSonificationTracks();
            this.CustomFields = new Hashtable();
        }
        
        /// <summary>
        /// Series-specific context track options for the series. Use this to
        /// change how context tracks behave in this series' context.
        /// </summary>
        public TilemapSeriesSonificationContextTracks ContextTracks
        {
            get;
            set;
        }
        
        private TilemapSeriesSonificationContextTracks ContextTracks_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Default options for the series instruments.
        /// </summary>
        public TilemapSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions
        {
            get;
            set;
        }
        
        private TilemapSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Default options for the series speech synthesis.
        /// </summary>
        public TilemapSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions
        {
            get;
            set;
        }
        
        private TilemapSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Whether or not to add sonification/audio tracks to the series.
        /// </summary>
        public bool? Enabled
        {
            get;
            set;
        }
        
        private bool? Enabled_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Set default point grouping options for all series sonification
        /// tracks. More specific options can be set individually on series
        /// and instrument tracks. Each track can have one
        /// sonification.pointGrouping configuration.
        /// </summary>
        public TilemapSeriesSonificationPointGrouping PointGrouping
        {
            get;
            set;
        }
        
        private TilemapSeriesSonificationPointGrouping PointGrouping_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Set default options for all sonification/audio tracks in the
        /// series.
        /// </summary>
        public TilemapSeriesSonificationTracks Tracks
        {
            get;
            set;
        }
        
        private TilemapSeriesSonificationTracks Tracks_DefaultValue
        {
            get;
            set;
        }

        public Hashtable CustomFields
        {
            get;
            set;
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Returning the cached table means a second call after any content was produced skips
            // every check below. Later edits to this object or its nested objects are not
            // reflected.
            if (this.h.Count > 0)
            {
                return h;
            }

            // IsDirty on a child runs its ToHashtable, so the following ToHashtable call returns
            // that child's cached table rather than building it twice. A child with nothing set
            // adds no key.
            if (this.ContextTracks.IsDirty(highcharts))
            {
                this.h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));
            }
            if (this.DefaultInstrumentOptions.IsDirty(highcharts))
            {
                this.h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
            }
            if (this.DefaultSpeechOptions.IsDirty(highcharts))
            {
                this.h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
            }
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (this.Tracks.IsDirty(highcharts))
            {
                this.h.Add("tracks", this.Tracks.ToHashtable(highcharts));
            }
            
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in CustomFields.Keys)
                {
                    // Keys such as "enabled" or "tracks" that are already present are kept, and
                    // the custom value under that key is discarded.
                    if (!h.ContainsKey(item))
                    {
                        this.h.Add(item, CustomFields[item]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the nested tables together with h, so the JSON contains the whole
            // sonification subtree. It is empty text until ToHashtable or IsDirty has run with
            // content.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Counting the built table makes IsDirty true when any nested object, Enabled or a
            // custom field contributed a key.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
