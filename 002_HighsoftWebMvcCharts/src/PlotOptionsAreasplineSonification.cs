/*
 * Collects the areaspline sonification settings that differ from their constructor defaults into a
 * Hashtable keyed by JSON names, which Json.NET then serializes. Nested option objects report
 * through their own IsDirty and ToHashtable, and each child's table is embedded as a value. The
 * built table is cached in h. ToJSON only serializes what an earlier ToHashtable or IsDirty call
 * stored, so one of those must run first.
 */
using System.Collections;

using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsAreasplineSonification : BaseObject
    {
        /// <summary>
        /// Cache of the emitted settings. Once it holds any entry, every later ToHashtable call
        /// returns it as is without re-reading the properties.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each property and its private _DefaultValue twin start with the same value, so a fresh
        /// instance emits nothing. For nested objects both point to one instance, so edits inside
        /// it are detected by that object's own IsDirty.
        /// </summary>
        public PlotOptionsAreasplineSonification()
        {
            ContextTracks_DefaultValue = ContextTracks = new PlotOptionsAreasplineSonificationContextTracks();
            DefaultInstrumentOptions_DefaultValue = DefaultInstrumentOptions = new PlotOptionsAreasplineSonificationDefaultInstrumentOptions();
            DefaultSpeechOptions_DefaultValue = DefaultSpeechOptions = new PlotOptionsAreasplineSonificationDefaultSpeechOptions();
            Enabled_DefaultValue = Enabled = true;
            PointGrouping_DefaultValue = PointGrouping = new PlotOptionsAreasplineSonificationPointGrouping();
            Tracks_DefaultValue = Tracks = new PlotOptionsAreasplineSonificationTracks();
            CustomFields = new Hashtable();
        }

        public PlotOptionsAreasplineSonificationContextTracks ContextTracks { get; set; }
        private PlotOptionsAreasplineSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private PlotOptionsAreasplineSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private PlotOptionsAreasplineSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        /// <summary>
        /// Nullable, so Enabled = null differs from the true default and writes "enabled": null,
        /// while Enabled = true writes nothing.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationPointGrouping PointGrouping { get; set; }
        private PlotOptionsAreasplineSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        public PlotOptionsAreasplineSonificationTracks Tracks { get; set; }
        private PlotOptionsAreasplineSonificationTracks Tracks_DefaultValue { get; set; }


        public Hashtable CustomFields
        { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Each nested object must be non-null, because IsDirty is called on it directly.
            // IsDirty fills the child's cache, so the ToHashtable call that follows returns that
            // cached table.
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
            // Custom entries are merged last, and only under keys not already used. If Enabled was
            // set to false, a CustomFields["enabled"] entry is therefore skipped.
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

        /// <summary>
        /// Returns "" while h is empty, either because nothing differs from the defaults or because
        /// no build has run yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Performs a full build, so this call also fills the cache that ToJSON reads.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
