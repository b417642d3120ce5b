/*
 * Gathers the sonification options that differ from their defaults into a table, nesting the
 * tables of its child option objects. Each child is asked IsDirty first, and only when that is
 * true is its ToHashtable result stored under its key. Because the child caches its table, that
 * second call returns the same one. The built table is cached in h and reused while non-empty, and
 * ToJSON serializes only that cache.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsStreamgraphSonification : BaseObject
    {
        Hashtable h = new Hashtable();

        public PlotOptionsStreamgraphSonification()
        {
            // The child objects are created here and must stay non-null, because ToHashtable calls
            // IsDirty on each. The _DefaultValue copies refer to the same instances and take no
            // part in the comparisons.
            ContextTracks = ContextTracks_DefaultValue = new PlotOptionsStreamgraphSonificationContextTracks();

            DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new PlotOptionsStreamgraphSonificationDefaultInstrumentOptions();

            DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new PlotOptionsStreamgraphSonificationDefaultSpeechOptions();

            // Enabled starts at true, so only false or null is written. A Boolean? comparison
            // treats null as different from true.
            Enabled = Enabled_DefaultValue = true;

            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsStreamgraphSonificationPointGrouping();

            Tracks = Tracks_DefaultValue = new PlotOptionsStreamgraphSonificationTracks();



            CustomFields = new Hashtable();
        }
        

        public PlotOptionsStreamgraphSonificationContextTracks ContextTracks { get; set; }
        private PlotOptionsStreamgraphSonificationContextTracks ContextTracks_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private PlotOptionsStreamgraphSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private PlotOptionsStreamgraphSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }

        public Boolean? Enabled { get; set; }
        private Boolean? Enabled_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationPointGrouping PointGrouping { get; set; }
        private PlotOptionsStreamgraphSonificationPointGrouping PointGrouping_DefaultValue { get; set; }

        public PlotOptionsStreamgraphSonificationTracks Tracks { get; set; }
        private PlotOptionsStreamgraphSonificationTracks Tracks_DefaultValue { get; set; }



        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // A child with no changes and no custom fields returns an empty table, so its key is
            // left out entirely rather than written as an empty object.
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



            // Named keys win over custom ones. For example, a CustomFields entry "enabled" is
            // dropped whenever Enabled was written.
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
        /// Serializes the cached table only. It returns an empty string until ToHashtable or
        /// IsDirty has produced at least one entry.
        /// </summary>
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
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
