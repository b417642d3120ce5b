using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// When using the instrument or instrumentMapping option, this option type
    /// defines a track in a multi-track player.
    /// </summary>
    public class PlotOptionsLineSonificationTracks : BaseObject {
        /// <summary>
        /// Caches the built table, including nested tables. Once it is filled, it is never rebuilt.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Instantiate a new instance of the PlotOptionsLineSonificationTracks class.
        /// </summary>
        public PlotOptionsLineSonificationTracks() {
            // Nested option objects start fresh, and their own IsDirty decides whether they are
            // written.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsLineSonificationTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default here is the four-letter text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as a change.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsLineSonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsLineSonificationTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = PlotOptionsLineSonificationTracksType.Instrument;
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Select a condition for when a track should be played or not
        /// in a multi-track score. The most common case is to play points within
        /// a particular axis or dimension, like `xAxis`, `yAxis` or `zAxis`. 
        /// 
        /// A typical use case is when parts of the chart should be described by
        /// a different instrument than other parts of the chart.
        /// </summary>
        public PlotOptionsLineSonificationTracksActiveWhen ActiveWhen {
            get; 
            set;
        }
        private PlotOptionsLineSonificationTracksActiveWhen ActiveWhen_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The instrument to use for the track. This option, or 
        /// [instrumentMapping](#series.sonification.tracks.instrumentMapping) should be supplied as
        /// part of each track in the tracks array.
        /// </summary>
        public object Instrument {
            get; 
            set;
        }
        private object Instrument_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The instrument to use for the track, given by name.
        /// </summary>
        public string InstrumentString {
            get; 
            set;
        }
        private string InstrumentString_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// General options about how to map data values to instrument signals.
        /// Defines how many data values (`dataExtremes`) should be mapped onto
        /// each signal, and what the baseline note and volume should be.
        /// </summary>
        public PlotOptionsLineSonificationTracksMapping Mapping {
            get; 
            set;
        }
        private PlotOptionsLineSonificationTracksMapping Mapping_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The MIDI name or number to use for playback in an exported MIDI file.
        /// 
        /// See the [available MIDI instrument set](https://college.cengage.com/music/resources/data/studentdata/10/demos/gmpatch.htm).
        /// </summary>
        public string MidiName {
            get; 
            set;
        }
        private string MidiName_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Individual point grouping for a track using an instrument.
        /// </summary>
        public PlotOptionsLineSonificationTracksPointGrouping PointGrouping {
            get; 
            set;
        }
        private PlotOptionsLineSonificationTracksPointGrouping PointGrouping_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Round values to nearest musical note before playing on a track using
        /// an instrument.
        /// </summary>
        public System.Nullable<bool> RoundToMusicalNotes {
            get; 
            set;
        }
        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Whether to show a moving marker for the playhead.
        /// </summary>
        public System.Nullable<bool> ShowPlayMarker {
            get; 
            set;
        }
        private System.Nullable<bool> ShowPlayMarker_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// The type of instrument track to use. The default option is an
        /// instrument that maps to a `Highcharts.Sonification.instrument`.
        /// </summary>
        public PlotOptionsLineSonificationTracksType Type {
            get; 
            set;
        }
        private PlotOptionsLineSonificationTracksType Type_DefaultValue {
            get; 
            set;
        }


        /// <summary>
        /// Custom fields that may be proprietary to certain users or
        /// applications. Custom fields are outside of the options structure,
        /// and can be extracted in callbacks etc. by using the
        /// `Highcharts.Options.customFields` function.
        /// </summary>
        public System.Collections.Hashtable CustomFields {
            get;
            set;
        }

        /// <summary>
        /// Only changed values and non-empty nested options are written. Nested objects with
        /// nothing set produce no key.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }
            if (this.ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // The comparison is by reference for object values. Any non-null Instrument is written
            // under "instrument".
            if (this.Instrument != this.Instrument_DefaultValue) {
                h.Add("instrument", this.Instrument);
            }
            // This also writes the "instrument" key. If both Instrument and InstrumentString
            // differ from their defaults, InstrumentString replaces Instrument.
            if (this.InstrumentString != this.InstrumentString_DefaultValue) {
                h["instrument"] = this.InstrumentString;
            }
            if (this.Mapping.IsDirty(highcharts)) {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            // The default is an empty string. Null differs from it and is written.
            if (this.MidiName != this.MidiName_DefaultValue) {
                h.Add("midiName", this.MidiName);
            }
            if (this.PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue) {
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // The enum member name is written with its first character lowercased.
            if (this.Type != this.Type_DefaultValue) {
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }


            // Custom fields come last, and any key already written above takes precedence.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only the cached table, and returns an empty string if it is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Builds and caches this table and every dirty nested table.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
