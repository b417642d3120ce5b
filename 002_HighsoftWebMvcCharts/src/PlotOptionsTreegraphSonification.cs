using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    using Newtonsoft.Json;
    using System.Collections;

    /// <summary>
    /// General sonification options. Requires the sonification:sonification-module.js file.
    /// </summary>
    public class PlotOptionsTreegraphSonification : BaseObject
    {
        /// <summary>
        /// Filled at most once with content: after a non-empty build, changes here or in nested
        /// objects are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Five nested option objects start as fresh instances and count as changed only through
        /// their own IsDirty; Enabled defaults to true.
        /// </summary>
        public PlotOptionsTreegraphSonification()
        {
            this.ContextTracks = this.ContextTracks_DefaultValue = new PlotOptionsTreegraphSonificationContextTracks();
            this.DefaultInstrumentOptions = this.DefaultInstrumentOptions_DefaultValue = new PlotOptionsTreegraphSonificationDefaultInstrumentOptions();
            this.DefaultSpeechOptions = this.DefaultSpeechOptions_DefaultValue = new PlotOptionsTreegraphSonificationDefaultSpeechOptions();
            System.Boolean? def = true;
            this.Enabled_DefaultValue = def;
            this.Enabled = def;
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsTreegraphSonificationPointGrouping();
            this.Tracks = this.Tracks_DefaultValue = new PlotOptionsTreegraphSonificationTracks();
            this.CustomFields = new System.Collections.Hashtable();
        }
        
        /// <summary>
        /// Define which musical instrument or instruments that will represent the necessary context tracks
        /// for the sonification.
        /// </summary>
        public PlotOptionsTreegraphSonificationContextTracks ContextTracks { get; set; }
        private PlotOptionsTreegraphSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        /// <summary>
        /// For more info, see
        /// <see cref="Sonification.DefaultInstruments">playOptions in the Sonification.playOptions documentation</see>
        /// .
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private PlotOptionsTreegraphSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        /// <summary>
        /// Default options for all languages can be defined here, or they can be
        /// <see cref="Sonification.LanguagePacks.VoicePacks.DefaultSpeechOptions">overridden for specific language packs</see>
        /// .
        /// </summary>
        public PlotOptionsTreegraphSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private PlotOptionsTreegraphSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        /// <summary>
        /// Enable players for the chart.
        /// Defaults to
        /// <code>true</code>
        /// </summary>
        public System.Boolean? Enabled { get; set; }
        private System.Boolean? Enabled_DefaultValue { get; set; }

        /// <summary>
        /// Define how tracked data grouped points should be represented. If a series has 100 points, it does
        /// not necessitate 100 seperate musical events (notes), and can be less.
        /// </summary>
        public PlotOptionsTreegraphSonificationPointGrouping PointGrouping { get; set; }
        private PlotOptionsTreegraphSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Each point tracked by a series has a certain playTime (with possible exceptions), within which a
        /// point in a series is played (ex: A note is played when the crosshair hits a point). This time is
        /// measured in milliseconds, and can be defined for each series.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracks Tracks { get; set; }
        private PlotOptionsTreegraphSonificationTracks Tracks_DefaultValue { get; set; }

        /// <summary>
        /// Support for other HighCharts API options not mapped to more explicit .NET properties
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Writes each nested object whose table is non-empty as a nested table, Enabled only when
        /// it is false or null, then custom fields.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                // Immutable.
                return this.h;
            }

            // IsDirty fills the child's cached table, so the ToHashtable that follows returns the
            // same table and the child is built only once.
            if (this.ContextTracks.IsDirty(highcharts))
            {
                this.h.Add(@"contextTracks", this.ContextTracks.ToHashtable(highcharts));
            }
            if (this.DefaultInstrumentOptions.IsDirty(highcharts))
            {
                this.h.Add(@"defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
            }
            if (this.DefaultSpeechOptions.IsDirty(highcharts))
            {
                this.h.Add(@"defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
            }
            // Setting Enabled to null counts as a change and writes a null value.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add(@"enabled", this.Enabled);
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add(@"pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (this.Tracks.IsDirty(highcharts))
            {
                this.h.Add(@"tracks", this.Tracks.ToHashtable(highcharts));
            }

            if (this.CustomFields.Count > 0)
            {
                // Add other API options not explicitly mapped with individual properties.
                foreach (var key in this.CustomFields.Keys)
                {
                    // Custom keys matching contextTracks, defaultInstrumentOptions,
                    // defaultSpeechOptions, enabled, pointGrouping or tracks are dropped when that
                    // option was written.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (this.h.Count > 0)
			{
				// Serializes the cached table, with nested tables becoming nested JSON objects;
				// empty string if nothing has been built yet.
				return JsonConvert.SerializeObject(this.h);
            }

            return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			// Triggers the full build, nested objects included, and caches the result.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
