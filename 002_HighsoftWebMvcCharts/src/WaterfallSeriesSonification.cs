/*
 * Assembles the sonification options for a waterfall series. Five nested option objects are each
 * asked IsDirty, and those with content have their own cached tables nested under their keys.
 * Enabled is emitted only when it differs from true, and CustomFields then fill keys not already
 * taken. The result is cached in h, so IsDirty, ToJSON and repeated ToHashtable calls all see the
 * table built on the first non-empty pass, and the nested objects likewise keep their first
 * result.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class WaterfallSeriesSonification : BaseObject
    {
        private Hashtable h = new Hashtable();
        public WaterfallSeriesSonification()
        {
            // Each nested default is a fresh instance. A new object assigned in its place is still
            // emitted only if its own table is non-empty, since ToHashtable tests IsDirty rather
            // than comparing to the default.
            ContextTracks = ContextTracks_DefaultValue = new WaterfallSeriesSonificationContextTracks();
            DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new WaterfallSeriesSonificationDefaultInstrumentOptions();
            DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new WaterfallSeriesSonificationDefaultSpeechOptions();
            Enabled = Enabled_DefaultValue = true;
            PointGrouping = PointGrouping_DefaultValue = new WaterfallSeriesSonificationPointGrouping();
            Tracks = Tracks_DefaultValue = new WaterfallSeriesSonificationTracks();
            CustomFields = new Hashtable();
        }

        public WaterfallSeriesSonificationContextTracks ContextTracks { get; set; }

        private WaterfallSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        public WaterfallSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }

        private WaterfallSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        public WaterfallSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }

        private WaterfallSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        public bool? Enabled { get; set; }

        private bool? Enabled_DefaultValue { get; set; }

        public WaterfallSeriesSonificationPointGrouping PointGrouping { get; set; }

        private WaterfallSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        public WaterfallSeriesSonificationTracks Tracks { get; set; }

        private WaterfallSeriesSonificationTracks Tracks_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // A null ContextTracks, or any other nested property set to null, throws here or in
            // the checks below.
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
            // Enabled = false emits enabled false, Enabled = true emits nothing, and Enabled =
            // null emits a null value because null != true.
            if (Enabled != Enabled_DefaultValue)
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
            // A custom key equal to one already emitted, such as "enabled" after Enabled = false,
            // is ignored. With Enabled left at true, a custom "enabled" goes through.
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

        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
