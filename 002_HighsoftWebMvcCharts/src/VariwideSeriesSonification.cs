/*
 * Gathers the sonification settings of a variwide series into a cached key/value table. Five
 * settings are nested option objects. Each one is asked through IsDirty and, when changed, stored
 * as its own table under its key. The Enabled flag is compared with its default directly. Custom
 * fields fill any remaining keys, and ToJSON serializes only the table that a prior ToHashtable or
 * IsDirty call left in h.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using System;

    public class VariwideSeriesSonification : BaseObject
    {
        /// <summary>
        /// Cache; once non-empty it is returned as is, so settings changed after the first
        /// successful build are not serialized.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VariwideSeriesSonification() 
        {
            // Each nested object is both the live property and its recorded default, the same
            // instance, so changes are detected by the object's IsDirty and not by comparing
            // references.
            VariwideSeriesSonificationContextTracks VariwideSeriesSonificationContextTracks_ContextTracks = new VariwideSeriesSonificationContextTracks(); ContextTracks = VariwideSeriesSonificationContextTracks_ContextTracks; ContextTracks_DefaultValue = VariwideSeriesSonificationContextTracks_ContextTracks;
            VariwideSeriesSonificationDefaultInstrumentOptions VariwideSeriesSonificationDefaultInstrumentOptions_DefaultInstrumentOptions = new VariwideSeriesSonificationDefaultInstrumentOptions(); DefaultInstrumentOptions = VariwideSeriesSonificationDefaultInstrumentOptions_DefaultInstrumentOptions; DefaultInstrumentOptions_DefaultValue = VariwideSeriesSonificationDefaultInstrumentOptions_DefaultInstrumentOptions;
            VariwideSeriesSonificationDefaultSpeechOptions VariwideSeriesSonificationDefaultSpeechOptions_DefaultSpeechOptions = new VariwideSeriesSonificationDefaultSpeechOptions(); DefaultSpeechOptions = VariwideSeriesSonificationDefaultSpeechOptions_DefaultSpeechOptions; DefaultSpeechOptions_DefaultValue = VariwideSeriesSonificationDefaultSpeechOptions_DefaultSpeechOptions;
            // Enabled starts as true; setting it to false makes the table carry enabled false, and
            // setting it to null also differs from true and is written as null.
            System.Nullable<bool> System_Nullable_Boolean_Enabled = new System.Nullable<bool>(true); Enabled_DefaultValue = System_Nullable_Boolean_Enabled; Enabled = System_Nullable_Boolean_Enabled;
            VariwideSeriesSonificationPointGrouping VariwideSeriesSonificationPointGrouping_PointGrouping = new VariwideSeriesSonificationPointGrouping(); PointGrouping = VariwideSeriesSonificationPointGrouping_PointGrouping; PointGrouping_DefaultValue = VariwideSeriesSonificationPointGrouping_PointGrouping;
            VariwideSeriesSonificationTracks VariwideSeriesSonificationTracks_Tracks = new VariwideSeriesSonificationTracks(); Tracks = VariwideSeriesSonificationTracks_Tracks; Tracks_DefaultValue = VariwideSeriesSonificationTracks_Tracks;
            
            
            this.CustomFields = new Hashtable();
        }
        
        public VariwideSeriesSonificationContextTracks ContextTracks { get; set; }
        private VariwideSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }
        public VariwideSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private VariwideSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }
        public VariwideSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private VariwideSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }
        public VariwideSeriesSonificationPointGrouping PointGrouping { get; set; }
        private VariwideSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }
        public VariwideSeriesSonificationTracks Tracks { get; set; }
        private VariwideSeriesSonificationTracks Tracks_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// The order of the checks fixes the insertion order into h, though a Hashtable does not
        /// keep insertion order when enumerated or serialized.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty on the child builds and caches the child's table, so the ToHashtable call on
            // the next line returns that same table.
            if (this.ContextTracks.IsDirty(highcharts))
            {
                h.Add("contextTracks", ContextTracks.ToHashtable(highcharts));
            }

            if (this.DefaultInstrumentOptions.IsDirty(highcharts))
            {
                h.Add("defaultInstrumentOptions", DefaultInstrumentOptions.ToHashtable(highcharts));
            }

            if (this.DefaultSpeechOptions.IsDirty(highcharts))
            {
                h.Add("defaultSpeechOptions", DefaultSpeechOptions.ToHashtable(highcharts));
            }
            // Example: Enabled = false gives false != true, so enabled is added with the value
            // false.
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                h.Add("enabled", Enabled);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            if (this.Tracks.IsDirty(highcharts))
            {
                h.Add("tracks", Tracks.ToHashtable(highcharts));
            }

            // Keys already set by the typed settings above take precedence; a custom key with the
            // same name is skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (System.Object o in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(o))
                    {
                        h.Add(o, CustomFields[o]);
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

        /// <summary>
        /// Since this calls ToHashtable, a parent's dirtiness check fills this object's cache too.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
