/// <summary>
/// Default options for the instrument defined by `FunnelSeriesSonificationDefaultInstrumentOptions.type`.
/// <para>Default: {&quot;mapping&quot;:{&quot;pitch&quot;:{&quot;min&quot;:&quot;c2&quot;,&quot;max&quot;:&quot;c7&quot;}}}</para>
/// </summary>
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the default-instrument settings and turns them into a table of only the settings that
    /// differ from their defaults, plus any custom fields.
    /// </summary>
    public class FunnelSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// This table is filled on the first ToHashtable call that finds something to write. ToJSON
        /// and IsDirty read it afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// When using all around multichannel rules, this property evaluates trigger events
        /// for when to play the instrument or not. Trigger play when value is between min
        /// and max value. If one PlayWhen trigger is hit, the note will plays.
        /// <para>Defaults to: {&quot;prop&quot;:&quot;y&quot;,&quot;min&quot;:0,&quot;max&quot;:1,&quot;crossingUp&quot;:0,&quot;crossingDown&quot;:1}</para>
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsActiveWhen" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }

        /// <summary>
        /// This keeps the instance made in the constructor. Nested options are written only when
        /// their own IsDirty reports a change, not when this reference differs.
        /// </summary>
        private FunnelSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// Select instrument to play if the using multi channel rules
        /// </summary>
        /// <value><see cref="System.Object" /></value>
        public object Instrument { get; set; }

        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        /// Select instrument to play if the using multi channel rules
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public string InstrumentString { get; set; }

        /// <summary>
        /// The default is the literal text "null", not a null reference. Only other text is
        /// written, and a null reference also counts as changed.
        /// </summary>
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// 
        /// <para>Defaults to: {&quot;pitch&quot;:{&quot;min&quot;:&quot;c2&quot;,&quot;max&quot;:&quot;c7&quot;}}</para>
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsMapping" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Midi name, used when playing with the {@link module:modules/sonification~Sonification#createMIDI}
        /// function.
        /// </summary>
        /// <value><see cref="System.String" /></value>
        public string MidiName { get; set; }

        private string MidiName_DefaultValue { get; set; }

        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsPointGrouping" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// Round all played frequencies to the closest musical note.
        /// <para>The default value of this property is <c>true</c>.</para>
        /// </summary>
        /// <value><see cref="System.Nullable{System.Boolean}" /></value>
        public bool? RoundToMusicalNotes { get; set; }

        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// Show play markers on individual points. A play marker is a circle that is animated
        /// while the note is played and follows the same rules as dataLabels for which points
        /// it is enabled for.
        /// <para>The default value of this property is <c>true</c>.</para>
        /// </summary>
        /// <value><see cref="System.Nullable{System.Boolean}" /></value>
        public bool? ShowPlayMarker { get; set; }

        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Instrument type. If a synth is set, it will load the synth if it has been loaded
        /// through [cdn.highcharts.com](https://code.highcharts.com/modules/sonification-instruments.js)
        /// or the separate instruments modules (such as modules/oscillator.js).
        /// </summary>
        /// <value><see cref="Highsoft.Web.Mvc.Charts.FunnelSeriesSonificationDefaultInstrumentOptionsType" /></value>
        public FunnelSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }

        private FunnelSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        /// <summary>
        /// The CustomFields property makes dynamic properties possible. This is used when the
        /// model don't contain a property. Normally used for plugins and themes.
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each default is stored in its own private property as well as in the public one.
        /// ToHashtable compares the two, so a property left untouched is never written out.
        /// </summary>
        public FunnelSeriesSonificationDefaultInstrumentOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";

            Mapping = Mapping_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";

            PointGrouping = PointGrouping_DefaultValue = new FunnelSeriesSonificationDefaultInstrumentOptionsPointGrouping();

            // Nullable locals give the public property and its default the same starting value. An
            // unchanged true is therefore not written.
            bool? roundToMusicalNotesDefaultValue = true;
            RoundToMusicalNotes_DefaultValue = roundToMusicalNotesDefaultValue;
            RoundToMusicalNotes = roundToMusicalNotesDefaultValue;
            bool? showPlayMarkerDefaultValue = true;
            ShowPlayMarker_DefaultValue = showPlayMarkerDefaultValue;
            ShowPlayMarker = showPlayMarkerDefaultValue;

            FunnelSeriesSonificationDefaultInstrumentOptionsType typeDefaultValue = FunnelSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            Type_DefaultValue = typeDefaultValue;
            Type = typeDefaultValue;

            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Once the table holds entries, it is returned as it stands and the properties are not
        /// read again. An empty result is rebuilt on every call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (ActiveWhen.IsDirty(highcharts) == true)
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            
            // The object form is compared by reference to its null default, so any non-null object
            // is written.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            // The object form and the string form share the key "instrument".
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }
            
            if (Mapping.IsDirty(highcharts) == true)
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }
            
            if (PointGrouping.IsDirty(highcharts) == true)
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) 
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) 
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            
            if (Type != Type_DefaultValue)
            {
                // Enum names are sent with a lower-case first letter. For example, Oscillator
                // becomes "oscillator".
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            
            // Custom fields are added last and never replace a key already taken by a typed
            // property.
            if (CustomFields.Count > 0)
            {
                foreach (var pair in CustomFields.Keys)
                {
                    if (!h.ContainsKey(pair))
                    {
                        h.Add(pair, CustomFields[pair]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// This only serialises a table that an earlier ToHashtable call has filled. Otherwise it
        /// returns an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
                    
            return "";
        }

        /// <summary>
        /// This is true when at least one setting or custom field would be written. It also fills
        /// the table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
