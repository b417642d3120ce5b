using System;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for a context track, which is emitted only when some value here differs from its
    /// default.
    /// </summary>
    public class PyramidSeriesSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// One-shot cache shared by ToHashtable, IsDirty and ToJSON.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Constructor to set main properties for <see cref="PyramidSeriesSonificationContextTracks"/>.
        /// </summary>
        public PyramidSeriesSonificationContextTracks()
        {
            this.ActiveWhen = new PyramidSeriesSonificationContextTracksActiveWhen();
            this.ActiveWhen_DefaultValue = this.ActiveWhen;

            // Instrument and InstrumentString both map to the same "instrument" key.
            this.Instrument = null;
            this.Instrument_DefaultValue = null;

            // The default is the four-character text "null", not a null reference; it is compared
            // as a string.
            this.InstrumentString = "null";
            this.InstrumentString_DefaultValue = "null";

            this.Mapping = new PyramidSeriesSonificationContextTracksMapping();
            this.Mapping_DefaultValue = this.Mapping;

            this.MidiName = "";
            this.MidiName_DefaultValue = "";

            this.PointGrouping = new PyramidSeriesSonificationContextTracksPointGrouping();
            this.PointGrouping_DefaultValue = this.PointGrouping;

            this.RoundToMusicalNotes = true;
            this.RoundToMusicalNotes_DefaultValue = true;

            this.ShowPlayMarker = true;
            this.ShowPlayMarker_DefaultValue = true;

            this.TimeInterval = null;
            this.TimeInterval_DefaultValue = null;

            // Enum defaults are compared by value, so choosing Instrument explicitly emits
            // nothing.
            this.Type = PyramidSeriesSonificationContextTracksType.Instrument;
            this.Type_DefaultValue = PyramidSeriesSonificationContextTracksType.Instrument;

            this.ValueInterval = null;
            this.ValueInterval_DefaultValue = null;

            this.ValueMapFunction = PyramidSeriesSonificationContextTracksValueMapFunction.Linear;
            this.ValueMapFunction_DefaultValue = PyramidSeriesSonificationContextTracksValueMapFunction.Linear;

            // The default includes the quote characters, so plain x without quotes counts as a
            // change and is emitted.
            this.ValueProp = "'x'";
            this.ValueProp_DefaultValue = "'x'";

            this.CustomFields = new System.Collections.Hashtable();
        }


        /// <value>Default value: new PyramidSeriesSonificationContextTracksActiveWhen()</value>
        public PyramidSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private PyramidSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <value>Default value: null</value>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// Define handlers for the different events that can occur on the track.
        /// </summary>
        /// <value>Default value: new PyramidSeriesSonificationContextTracksMapping()</value>
        public PyramidSeriesSonificationContextTracksMapping Mapping { get; set; }
        private PyramidSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Name of the MIDI instrument to use in the track. To set a general General
        /// Midi instrument (one of 16 instrument families), use instrument as
        /// described underneath.
        /// </summary>
        /// <value>Default value: ""</value>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        /// <value>Default value: new PyramidSeriesSonificationContextTracksPointGrouping()</value>
        public PyramidSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private PyramidSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Should the musical note of the pitch value be played on continuous
        /// parameter changes, for example 5.1 plays as note C at 220 Hz. With this
        /// setting set to <code>false</code>, 5.1 will play at 225 Hz, which is not a
        /// musical note, but provides higher fidelity sonification. This setting also
        /// applies to other parameters such as volume, tremolo etc.
        /// </summary>
        /// <value>Default value: true</value>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Show or hide a play line that goes through the points as they play.
        /// </summary>
        /// <value>Default value: true</value>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Time interval in milliseconds at which the track plays.
        /// </summary>
        /// <value>Default value: null</value>
        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }

        /// <summary>
        /// The type of track.
        /// </summary>
        /// <value>Default value: instrument</value>
        public PyramidSeriesSonificationContextTracksType Type { get; set; }
        private PyramidSeriesSonificationContextTracksType Type_DefaultValue { get; set; }

        /// <summary>
        /// Value interval at which the track plays.
        /// </summary>
        /// <value>Default value: null</value>
        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }

        /// <summary>
        /// The function used to map values to pitch or whatever other parameter this
        /// track controls.
        /// </summary>
        /// <value>Default value: linear</value>
        public PyramidSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private PyramidSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        /// <summary>
        /// The point property that the value interval refers to.
        /// </summary>
        /// <value>Default value: "'x'"</value>
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }

        /// <summary>
        /// Used for any custom javascript fields in the configuration that do not
        /// correspond to highcharts-dotnet setters.
        /// </summary>
        /// <value>Default value: new System.Collections.Hashtable()</value>
        public System.Collections.Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the properties of the PyramidSeriesSonificationContextTracks in a Hashtable.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // Object inequality here compares references, which for a boxed value is always true;
            // any non-null Instrument is emitted.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                h.Add("instrument", this.Instrument);
            }

            // If both Instrument and InstrumentString are set, InstrumentString replaces Instrument
            // under "instrument".
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                h["instrument"] = this.InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            if (this.MidiName != this.MidiName_DefaultValue)
            {
                h.Add("midiName", this.MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            if (this.TimeInterval != this.TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", this.TimeInterval);
            }

            if (this.Type != this.Type_DefaultValue)
            {
                // The enum name becomes camelCase text, for example Instrument becomes
                // "instrument", matching the option strings the script expects.
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

            if (this.ValueInterval != this.ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", this.ValueInterval);
            }

            if (this.ValueMapFunction != this.ValueMapFunction_DefaultValue)
            {
                // Written with the same first-letter lowering as Type; for example Linear becomes
                // "linear".
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(this.ValueMapFunction.ToString()));
            }

            if (this.ValueProp != this.ValueProp_DefaultValue)
            {
                h.Add("valueProp", this.ValueProp);
            }

            // Custom keys can fill in "instrument" only when neither typed property wrote it.
            if (this.CustomFields.Count > 0)
            {
                foreach (var item in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// JSON representation of the object.
        /// </summary>
        /// <param name="highcharts">A configuration class for building strings.</param>
        /// <remarks>Internal</remarks>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Gives "" until the table has been built with at least one entry.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Parents call this first; it builds and caches the table that they then embed.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
