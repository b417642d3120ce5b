/*
 * Builds one track's settings for output: nested objects for activation, mapping and point
 * grouping, scalar options (instrument, MIDI name, rounding, play marker, type), and custom
 * fields. ToHashtable asks each nested object IsDirty and, if so, stores that object's own table
 * under its key. Scalars are compared with their constructor baselines. The result is cached in h,
 * so the first non-empty build is what IsDirty and ToJSON see from then on.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsVariablepieSonificationTracks : BaseObject
    {
        #region constructors
        public PlotOptionsVariablepieSonificationTracks()
        {
            // The property and its _DefaultValue start as the same instance. ToHashtable never
            // compares them and asks the nested object IsDirty instead, so edits made inside
            // ActiveWhen are still detected.
            ActiveWhen_DefaultValue = ActiveWhen = new PlotOptionsVariablepieSonificationTracksActiveWhen();
            // Instrument is an object, so != against this null baseline is reference equality: any
            // non-null value is written.
            Instrument_DefaultValue = Instrument = null;
            // The baseline is the four-letter text "null", not a null reference, so assigning
            // InstrumentString = null differs from it and writes a null value under "instrument".
            InstrumentString_DefaultValue = InstrumentString = "null";
            Mapping_DefaultValue = Mapping = new PlotOptionsVariablepieSonificationTracksMapping();
            MidiName_DefaultValue = MidiName = "";
            PointGrouping_DefaultValue = PointGrouping = new PlotOptionsVariablepieSonificationTracksPointGrouping();
            RoundToMusicalNotes_DefaultValue = RoundToMusicalNotes = true;
            ShowPlayMarker_DefaultValue = ShowPlayMarker = true;
            Type_DefaultValue = Type = default(PlotOptionsVariablepieSonificationTracksType);
            CustomFields = new Hashtable();
        }
        #endregion constructors

        #region properties
        public PlotOptionsVariablepieSonificationTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsVariablepieSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksMapping Mapping { get; set; }
        private PlotOptionsVariablepieSonificationTracksMapping Mapping_DefaultValue { get; set; }

        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsVariablepieSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public PlotOptionsVariablepieSonificationTracksType Type { get; set; }
        private PlotOptionsVariablepieSonificationTracksType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
        #endregion properties

        #region internals
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache is returned as is; later property or nested-object edits are not
            // reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // The nested object must be non-null, because IsDirty is called on it directly. The
            // nested table that is returned is that object's own cached h, stored here by
            // reference.
            if (ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Instrument and InstrumentString both target the "instrument" key. If both are set,
            // InstrumentString replaces Instrument.
            if (Instrument != Instrument_DefaultValue)
            {
                this.h.Add("instrument", Instrument);
            }
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                // The indexer is used instead of Add, so no duplicate-key exception occurs when
                // Instrument has already put an "instrument" entry.
                this.h["instrument"] = InstrumentString;
            }
            if (Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (MidiName != MidiName_DefaultValue)
            {
                this.h.Add("midiName", MidiName);
            }
            // This works like activeWhen: the nested table is included only when PointGrouping
            // reports at least one changed value.
            if (PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            // Either false or null differs from the true baseline and is written; the same holds
            // for ShowPlayMarker below.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue)
            {
                // Type is emitted as its enum name through highcharts.FirstCharacterToLower, only
                // when it is not the zero-valued member.
                this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Custom entries fill only keys not already taken, so for example a custom "type"
            // entry is ignored once Type was changed.
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON serializes only the cached h; without an earlier ToHashtable or IsDirty call
            // it returns an empty string.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Any nested change makes the parent dirty, because the nested table is added as an
            // entry here.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion internals

        #region privates
        /// <summary><para>Internal Hashtable that stores all information for this class type.</para></summary>
        private Hashtable h = new Hashtable();
        #endregion privates
    }
}
