using System;
using System.Collections;
using Newtonsoft.Json;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <p>Define one or more sets of instrument settings that should be applied when a specific condition is true. By default, a set of tracks is defined that plays a midi effect synced to the play cursor.</p>
    /// </summary>
    public class PlotOptionsSplineSonificationTracks : BaseObject
    {
    
        /// <summary>
        /// Holds the serialized settings. It is filled on the first ToHashtable call that writes
        /// anything.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        /// <summary>
        /// Default constructor for PlotOptionsSplineSonificationTracks class. Will set up default parameters.
        /// </summary>
        public PlotOptionsSplineSonificationTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsSplineSonificationTracksActiveWhen();
            // Instrument and InstrumentString both serialize to the key "instrument". The string's
            // default is the text "null", not a null reference.
            this.Instrument = this.Instrument_DefaultValue = null;
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            // The nested objects share their instance with their defaults. They are checked
            // through IsDirty, so editing them in place is still detected.
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsSplineSonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsSplineSonificationTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = (bool)true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = (bool)true;
            this.Type = this.Type_DefaultValue = PlotOptionsSplineSonificationTracksType.Instrument;
            this.CustomFields = new System.Collections.Hashtable();
        }
    
        /// <summary>
        /// <p>When in the chart the track should be active. By default, the track is always active for the full duration of the sonification.</p>
        /// </summary>
        public PlotOptionsSplineSonificationTracksActiveWhen ActiveWhen
        {
            get;
            set;
        }
    
        private PlotOptionsSplineSonificationTracksActiveWhen ActiveWhen_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>One or more instrument definitions. If multiple instruments are defined, a random instrument will be selected each time the track plays.</p>
        /// </summary>
        public object Instrument
        {
            get;
            set;
        }
    
        private object Instrument_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>One or more instrument definitions. If multiple instruments are defined, a random instrument will be selected each time the track plays.</p>
        /// </summary>
        public string InstrumentString
        {
            get;
            set;
        }
    
        private string InstrumentString_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>The mapping to a midi effect or value used by the instrument, such as pitch, volume etc.</p>
        /// </summary>
        public PlotOptionsSplineSonificationTracksMapping Mapping
        {
            get;
            set;
        }
    
        private PlotOptionsSplineSonificationTracksMapping Mapping_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>The download name used for download or preview when using track.type = 'midi'.</p>
        /// </summary>
        public string MidiName
        {
            get;
            set;
        }
    
        private string MidiName_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Define how to group the data points of the sonification. Data points in a group will be played in the order given in the <code>order</code> setting of the point grouping object.</p>
        /// </summary>
        public PlotOptionsSplineSonificationTracksPointGrouping PointGrouping
        {
            get;
            set;
        }
    
        private PlotOptionsSplineSonificationTracksPointGrouping PointGrouping_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Whether or not round the values to the closest musical note. Setting this to <code>true</code> will round the values every semitone so instead of sliding up/down it sounds like it's hopping. When using linear mapping on a value, it is recommended enabling this option.</p>
        /// </summary>
        public bool? RoundToMusicalNotes
        {
            get;
            set;
        }
    
        private bool? RoundToMusicalNotes_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>Whether or not show the play marker that moves along the data as the sonification plays.</p>
        /// </summary>
        public bool? ShowPlayMarker
        {
            get;
            set;
        }
    
        private bool? ShowPlayMarker_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <p>The type of the track. By default, it is a <code>&quot;instrument&quot;</code> track, which will send MIDI messages to the selected instruments in the track. All instruments will receive messages in parallel. The other type is a <code>&quot;speech&quot;</code> track, which will read given messages using the browser's built-in speech synthesis engine. Messages can optionally be sent to user defined callback functions as well.</p>
        /// </summary>
        public PlotOptionsSplineSonificationTracksType Type
        {
            get;
            set;
        }
    
        private PlotOptionsSplineSonificationTracksType Type_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// A collection of custom fields. Here you will find any fields that have been specified that are not part of the API for this object. In some cases fields added to a Highcharts object might not be correctly serialized automatically. These need to be added to the <code>CustomFields</code> collection to be properly serialized.
        /// </summary>
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        /// <summary>
        /// When h is not empty it is returned immediately. Otherwise, only changed settings and
        /// dirty nested objects are added.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return h;
            }
            if(this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Reference comparison against null means that any non-null Instrument is written.
            if(this.Instrument != this.Instrument_DefaultValue)
            {
                h.Add("instrument", this.Instrument);
            }
            // If both Instrument and InstrumentString differ from their defaults, InstrumentString
            // replaces Instrument under the "instrument" key.
            if(this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                h["instrument"] = this.InstrumentString;
            }
            if(this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            // MidiName is written for any value other than an empty string, including null.
            if(this.MidiName != this.MidiName_DefaultValue)
            {
                h.Add("midiName", this.MidiName);
            }
            if(this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            // A null value differs from the true default and is written as a null value.
            if(this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
            if(this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // The enum name has only its first character lowercased. For example, Instrument
            // becomes "instrument".
            if(this.Type != this.Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            // A custom key that is already present, for example "type", is skipped.
            if(this.CustomFields.Count > 0)
            {
                foreach(var item in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);   
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns an empty string unless ToHashtable has already filled h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// This also fills and caches h, including the caches of any nested objects it serializes.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
