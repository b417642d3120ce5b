/*
 * Builds the cached option table for the sonification settings of an areaspline series from five
 * nested option objects and one Enabled flag. Each child is asked through IsDirty whether it has
 * anything to emit, and if so its own cached table is embedded under its camelCase key.
 * CustomFields entries follow for keys not yet used. The whole table is cached in h, which IsDirty
 * fills and ToJSON reads.
 */
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Converters;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    #nullable enable

    public class AreasplineSeriesSonification : BaseObject  {
        private Hashtable h = new Hashtable();

        
        public AreasplineSeriesSonificationContextTracks ContextTracks { get; set; }
        
        private AreasplineSeriesSonificationContextTracks ContextTracks_DefaultValue { get; set; }
        public AreasplineSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        
        private AreasplineSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { get; set; }
        public AreasplineSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        
        private AreasplineSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { get; set; }
        public Nullable<bool> Enabled { get; set; }
        
        private Nullable<bool> Enabled_DefaultValue { get; set; }
        public AreasplineSeriesSonificationPointGrouping PointGrouping { get; set; }
        
        private AreasplineSeriesSonificationPointGrouping PointGrouping_DefaultValue { get; set; }
        public AreasplineSeriesSonificationTracks Tracks { get; set; }
        
        private AreasplineSeriesSonificationTracks Tracks_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        public AreasplineSeriesSonification() {
            // Each child and its _DefaultValue refer to the same instance, and children are never
            // compared with their defaults, only asked through IsDirty.
            this.ContextTracks = this.ContextTracks_DefaultValue = new AreasplineSeriesSonificationContextTracks();
this.DefaultInstrumentOptions = this.DefaultInstrumentOptions_DefaultValue = new AreasplineSeriesSonificationDefaultInstrumentOptions();
this.DefaultSpeechOptions = this.DefaultSpeechOptions_DefaultValue = new AreasplineSeriesSonificationDefaultSpeechOptions();
Enabled = Enabled_DefaultValue = true;
this.PointGrouping = this.PointGrouping_DefaultValue = new AreasplineSeriesSonificationPointGrouping();
this.Tracks = this.Tracks_DefaultValue = new AreasplineSeriesSonificationTracks();
            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                // Returning the cache also skips the children, so changes made to any of them
                // after the first call that emitted something are not read.
                return h;
            }

            if (this.ContextTracks.IsDirty(highcharts)) {
                h.Add("contextTracks", this.ContextTracks.ToHashtable(highcharts));
            }

            if (this.DefaultInstrumentOptions.IsDirty(highcharts)) {
                h.Add("defaultInstrumentOptions", this.DefaultInstrumentOptions.ToHashtable(highcharts));
            }

            if (this.DefaultSpeechOptions.IsDirty(highcharts)) {
                h.Add("defaultSpeechOptions", this.DefaultSpeechOptions.ToHashtable(highcharts));
            }

            // Enabled defaults to true, so only false or null emits "enabled".
            if (Enabled != Enabled_DefaultValue) {
                h.Add("enabled", Enabled);
            }

            if (this.PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.Tracks.IsDirty(highcharts)) {
                h.Add("tracks", this.Tracks.ToHashtable(highcharts));
            }

                // A custom key such as "tracks" is skipped when Tracks is dirty, but is emitted
                // when Tracks is not dirty.
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }


            return h;
        }

        internal override string ToJSON( Highcharts highcharts ) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject ( h ) ;
            }
            return "";
        }

        internal override bool IsDirty( Highcharts highcharts ) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
    #nullable disable
}
