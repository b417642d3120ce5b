using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsOrganizationSonification : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Five of the six options are nested objects and are written only when they report
        /// changes. Enabled alone is a plain value compared with its default.
        /// </summary>
        public PlotOptionsOrganizationSonification()
        {
            ContextTracks = ContextTracks_DefaultValue = new PlotOptionsOrganizationSonificationContextTracks();
            DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new PlotOptionsOrganizationSonificationDefaultInstrumentOptions();
            DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new PlotOptionsOrganizationSonificationDefaultSpeechOptions();
            // Enabled defaults to true. Only false or null differ from it and get written.
            Enabled = Enabled_DefaultValue = true;
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsOrganizationSonificationPointGrouping();
            Tracks = Tracks_DefaultValue = new PlotOptionsOrganizationSonificationTracks();
            CustomFields = new Hashtable();
        }

        /// <value>
        /// Define context tracks for the series. They are included in order,
        /// and are triggered by the `showPlayMarker` method, called for example
        /// from a `mouseOver` series or point event. This means, since v8.0.2,
        /// that you no longer need to define a `contextTracks` option unless
        /// you have several tracks.
        /// 
        /// The default `contextTracks` option is defined as a single track with
        /// a pitch and volume mapped to the `y` property of a data point. Unlike
        /// tracks, context track instrument and playback options for `pitch` and `volume`
        /// are not inherited from `highcharts.defaultOptions.sonification`.
        /// </value>
        public PlotOptionsOrganizationSonificationContextTracks ContextTracks { get; set; }
        private PlotOptionsOrganizationSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        /// <value>
        /// Default instrument options for all instruments. Individual
        /// instrument options can be handled separately for each series
        /// and point by referring to the instrument by name.
        /// </value>
        public PlotOptionsOrganizationSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private PlotOptionsOrganizationSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        public PlotOptionsOrganizationSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private PlotOptionsOrganizationSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        /// <value>
        /// Options for point-based sonification. If this option is set,
        /// the series data will be sonified by playing each point after each other.
        /// It is possible to override the onPointSonification options for individual series.
        /// </value>
        public Nullable<bool> Enabled { get; set; }
        private Nullable<bool> Enabled_DefaultValue { get; set; }

        /// <value>
        /// Series-wide sonification options for grouping point instruments.
        /// These options allow for grouping points together in order to reduce
        /// the number of played instruments during any given moment. There are numerous
        /// grouping algorithms available for grouping, such as pitch or time ranges,
        /// or server-side when sonifying massive amount of data. It also allows for
        /// iterating through grouped data instruments that are played in sequence, by
        /// for example splitting the series into segments or time interval ranges that are
        /// iterated through in a sonification.
        /// </value>
        public PlotOptionsOrganizationSonificationPointGrouping PointGrouping { get; set; }
        private PlotOptionsOrganizationSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// The sound options for one or more instruments that
        /// are played during the sonification.
        /// </summary>
        public PlotOptionsOrganizationSonificationTracks Tracks { get; set; }
        private PlotOptionsOrganizationSonificationTracks Tracks_DefaultValue { get; set; }

        /// <value>
        /// Any custom fields you want to add and use later on when handling events.
        /// </value>
        public Hashtable CustomFields { get; set; }
        #pragma warning disable 1591
        /// <summary>
        /// Sub-options are emitted in a fixed order, and each IsDirty call also caches that child's
        /// table before ToHashtable fetches it.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }

            // An unchanged ContextTracks produces no "contextTracks" key, so its defaults are
            // never sent.
            if(ContextTracks.IsDirty(highcharts)) {
                h.Add("contextTracks", ContextTracks.ToHashtable(highcharts));
            }
            if(DefaultInstrumentOptions.IsDirty(highcharts)) {
                h.Add("defaultInstrumentOptions", DefaultInstrumentOptions.ToHashtable(highcharts));
            }
            if(DefaultSpeechOptions.IsDirty(highcharts)) {
                h.Add("defaultSpeechOptions", DefaultSpeechOptions.ToHashtable(highcharts));
            }
            // Setting Enabled to null writes "enabled": null, which is not the same as leaving the
            // key out.
            if(Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }
            if(PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if(Tracks.IsDirty(highcharts)) {
                h.Add("tracks", Tracks.ToHashtable(highcharts));
            }

            // Custom keys cannot override any of the six named sonification keys once those have
            // been written.
            if(CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string until ToHashtable has produced a non-empty table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <exclude />
        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #pragma warning restore 1591
    }
}
