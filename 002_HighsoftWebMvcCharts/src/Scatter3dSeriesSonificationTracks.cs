using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// One sonification track. Scalars are sent when they differ from their defaults, and
    /// sub-objects are sent when IsDirty reports content.
    /// </summary>
    public class Scatter3dSeriesSonificationTracks : Highsoft.Web.Mvc.Charts.BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public Scatter3dSeriesSonificationTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new Scatter3dSeriesSonificationTracksActiveWhen();
            // Instrument and InstrumentString share the "instrument" key. If both are set,
            // InstrumentString replaces Instrument.
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as a change and sends a null instrument.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new Scatter3dSeriesSonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new Scatter3dSeriesSonificationTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = Scatter3dSeriesSonificationTracksType.Instrument;
            this.CustomFields = new System.Collections.Hashtable();
        }

        /// <value>The active when.</value>
        public Scatter3dSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }

        private Scatter3dSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Sets instrument for a specific track.
        /// </summary>
        /// <value>The instrument.</value>
        public object Instrument { get; set; }

        private object Instrument_DefaultValue { get; set; }

        /// <value>The instrument string.</value>
        public string InstrumentString { get; set; }

        private string InstrumentString_DefaultValue { get; set; }

        /// <value>The mapping.</value>
        public Scatter3dSeriesSonificationTracksMapping Mapping { get; set; }

        private Scatter3dSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Name of the instrument used in MIDI export. [Read more about general
        ///  MIDI](https://en.wikipedia.org/wiki/General_MIDI)
        /// </summary>
        /// <value>The name of the MIDI.</value>
        public string MidiName { get; set; }

        private string MidiName_DefaultValue { get; set; }

        /// <value>The point grouping.</value>
        public Scatter3dSeriesSonificationTracksPointGrouping PointGrouping { get; set; }

        private Scatter3dSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Whether or not to round played notes to musical notes based on the points
        ///  music pitch interval. Valid instruments are "piano" or any instrument
        ///  with `mapping: pitch.scale`. If disabled,
        ///  [mapping.pitch.roundToMusicalNotes](#sonification.defaultInstrumentOptions.mapping.pitch.roundToMusicalNotes)
        ///  should also be set to `false` at instrument level.
        /// </summary>
        /// <value>The round to musical notes.</value>
        public bool? RoundToMusicalNotes { get; set; }

        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Whether to show the play marker while the track is played.
        /// </summary>
        /// <value>The show play marker.</value>
        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Sets track type
        /// </summary>
        /// <value>The type.</value>
        public Scatter3dSeriesSonificationTracksType Type { get; set; }

        private Scatter3dSeriesSonificationTracksType Type_DefaultValue { get; set; }

        /// <summary>
        /// Sets the property in the options object.
        /// </summary>
        /// <value>The property.</value>
        public System.Collections.Hashtable CustomFields { get; set; }

        #region Function for populating the options hashtable.
        /// <summary>
        /// Cached after the first non-empty build. Children are also cached, so the whole subtree
        /// is fixed from first use.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Sub-objects are nested only when they contain entries, so an untouched ActiveWhen
            // adds nothing.
            if (this.ActiveWhen.IsDirty(highcharts))
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            // Compared by reference as object: a boxed value is always different from the null
            // default and is sent.
            if (this.Instrument != Instrument_DefaultValue)
                h.Add("instrument", this.Instrument);
            // Must stay after the Instrument check. If both checks pass, this replaces the
            // Instrument value.
            if (this.InstrumentString != InstrumentString_DefaultValue)
                h["instrument"] = this.InstrumentString;
            if (this.Mapping.IsDirty(highcharts))
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            // Setting MidiName to null differs from the "" default and is sent as null.
            if (this.MidiName != MidiName_DefaultValue)
                h.Add("midiName", this.MidiName);
            if (this.PointGrouping.IsDirty(highcharts))
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            if (this.RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue)
                h.Add("showPlayMarker", this.ShowPlayMarker);
            // The track type enum is sent with its first letter lowered, and only when it is not
            // Instrument.
            if (this.Type != Type_DefaultValue)
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));

            // Custom fields fill in only keys that are absent; they cannot override "instrument"
            // or any other typed key.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Gives an empty string before ToHashtable has filled h.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
