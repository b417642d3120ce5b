using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the default sonification instrument. Only values that differ from the
    /// constructor defaults, plus custom fields, are copied into the output table.
    /// </summary>
    public class SonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Output cache. It is filled by the first ToHashtable call that yields entries and is then
        /// returned unchanged, so property edits made after that are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();
        public SonificationDefaultInstrumentOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new SonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default is the text "null", not a null reference. Assigning null therefore
            // counts as a change and writes a null "instrument" entry.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new SonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new SonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = default(SonificationDefaultInstrumentOptionsType);
            CustomFields = new Hashtable();
        }

        public SonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private SonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }


        /// <summary>
        /// The Soundfont instrument key or name. It can also be a sample collection, as
        /// defined in this.sampler.
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }


        /// <summary>
        /// The Soundfont instrument key or name. It can also be a sample collection, as
        /// defined in this.sampler.
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private SonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }


        /// <summary>
        /// MIDI instrument name to display in info text. The list of MIDI names can be
        /// found here.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }


        public SonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private SonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }


        /// <summary>
        /// If the mapping options produce numbers that represent musical notes, this
        /// option will make the engine round up or down to the closest tune when
        /// playing.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }


        /// <summary>
        /// Sets whether to show the play marker as an inactive circle during inactive
        /// periods.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }


        /// <summary>
        /// The type of instrument to use. Oscillators are built-in Web Audio
        /// oscillators based on a standard waveform. Samplers use a Soundfont with
        /// samples of an instrument playing at different pitches.
        /// </summary>
        public SonificationDefaultInstrumentOptionsType Type { get; set; }
        private SonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }


        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Returns the cached table when it already has entries; otherwise it rebuilds from the
        /// current properties.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
              return h;
            }

            // Nested option objects must stay non-null, because IsDirty is called on them without
            // a check. IsDirty fills the child's cache, so the ToHashtable call below returns that
            // same table.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Instrument and InstrumentString both write the "instrument" key; if both are set,
            // InstrumentString replaces Instrument. Instrument is compared by reference.
            if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }

            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }

            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }

            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            // The default is true, so both false and null are written. For example,
            // RoundToMusicalNotes = false gives "roundToMusicalNotes": false.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            // The enum name is written after passing through highcharts.FirstCharacterToLower. The
            // value equal to default(SonificationDefaultInstrumentOptionsType) is never written.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Custom fields go last and skip keys already present, so a typed setting wins over a
            // custom field of the same name. CustomFields must not be null, because Count is read
            // unconditionally.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!(h.ContainsKey(key)))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Reads only the cached table. Without a prior ToHashtable or IsDirty call, it returns
            // an empty string.
            if (h.Count > 0)
            {
                string serializedString = JsonConvert.SerializeObject(h);

                return serializedString;
            }

            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            // Builds and caches the output table as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
