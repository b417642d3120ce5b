using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Collects the default instrument settings that differ from their defaults, nesting child
    /// option objects only when they report changes.
    /// </summary>
    public class ParetoSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Caches the built table. After the first non-empty build, later changes to properties or
        /// child objects are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        public ParetoSeriesSonificationDefaultInstrumentOptions()
        {
            // Child objects are compared by their IsDirty result, not by reference, so replacing
            // one with a fresh instance still emits nothing.
            ActiveWhen = ActiveWhen_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default here is the four-character text "null", not a null reference. Only other
            // strings, including a null reference, are emitted.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsMapping();
            // An empty string counts as the default and is not emitted. Any other value, including
            // null, is written under "midiName".
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new ParetoSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = ParetoSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// <p>Using a conditional instrument allows for an instrument to only play under certain circumstances, e.g. only
        /// within a certain x or y value range.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        /// <p>The name of the default instrument plugin that should get loaded.</p>
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// <p>Define the mapping of properties on the data to the audio properties. Depending on the instrument, the
        /// relevance and scale of these properties may vary.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// <p>The name of the instrument as defined for MIDI output. Only relevant if this instrument can be played via
        /// MIDI file.</p>
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        /// <p>Set grouping for the instrument. If enabled, notes will only be played if the tick has moved outside of the
        /// defined time span.</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// <p>For the <code>syntheth</code> type instruments, round all notes to musical notes. Also affects manually
        /// specified note frequencies using <code>instrumentEvent:noteSynth</code>.</p>
        ///
        /// <p>Defaults to <code>true</code></p>
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// <p>Whether to show a play marker while the instrument is playing.</p>
        ///
        /// <p>Defaults to <code>true</code></p>
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// <p>The type of instrument to use</p>
        /// </summary>
        public ParetoSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private ParetoSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Children are asked IsDirty before ToHashtable. Both calls fill each child's own cache,
        /// which then stays fixed.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
            // Instrument and InstrumentString both write the "instrument" key. They are
            // alternative forms of the same option.
            if (Instrument != Instrument_DefaultValue) { h.Add("instrument", Instrument); }
            if (InstrumentString != InstrumentString_DefaultValue) { h["instrument"] = InstrumentString; }
            if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
            if (MidiName != MidiName_DefaultValue) { h.Add("midiName", MidiName); }
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) { h.Add("roundToMusicalNotes", RoundToMusicalNotes); }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }
            // The enum name is written with its first letter lowered, for example oscillator stays
            // "oscillator".
            if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); };

            // Custom fields never replace a key already set by a typed property above.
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
        /// Returns an empty string unless the table was built earlier through ToHashtable or
        /// IsDirty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
