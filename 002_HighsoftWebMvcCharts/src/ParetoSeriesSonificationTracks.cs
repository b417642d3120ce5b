namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;

    /// <summary>
    /// Allows to define additional tracks that will be played along with the main tracks.
    /// </summary>
    public class ParetoSeriesSonificationTracks : BaseObject
    {
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Gets or sets the ActiveWhen.
        /// </summary>
        /// <value>The ActiveWhen.</value>
        public ParetoSeriesSonificationTracksActiveWhen ActiveWhen
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for ActiveWhen.
        /// </summary>
        /// <value>The default ActiveWhen.</value>
        private ParetoSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Instrument.
        /// </summary>
        /// <value>The Instrument.</value>
        public object Instrument
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Instrument.
        /// </summary>
        /// <value>The default Instrument.</value>
        private object Instrument_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the InstrumentString.
        /// </summary>
        /// <value>The InstrumentString.</value>
        public string InstrumentString
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for InstrumentString.
        /// </summary>
        /// <value>The default InstrumentString.</value>
        private string InstrumentString_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Mapping.
        /// </summary>
        /// <value>The Mapping.</value>
        public ParetoSeriesSonificationTracksMapping Mapping
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Mapping.
        /// </summary>
        /// <value>The default Mapping.</value>
        private ParetoSeriesSonificationTracksMapping Mapping_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the MidiName.
        /// </summary>
        /// <value>The MidiName.</value>
        public string MidiName
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for MidiName.
        /// </summary>
        /// <value>The default MidiName.</value>
        private string MidiName_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the PointGrouping.
        /// </summary>
        /// <value>The PointGrouping.</value>
        public ParetoSeriesSonificationTracksPointGrouping PointGrouping
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for PointGrouping.
        /// </summary>
        /// <value>The default PointGrouping.</value>
        private ParetoSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the RoundToMusicalNotes.
        /// </summary>
        /// <value>The RoundToMusicalNotes.</value>
        public bool? RoundToMusicalNotes
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for RoundToMusicalNotes.
        /// </summary>
        /// <value>The default RoundToMusicalNotes.</value>
        private bool? RoundToMusicalNotes_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the ShowPlayMarker.
        /// </summary>
        /// <value>The ShowPlayMarker.</value>
        public bool? ShowPlayMarker
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for ShowPlayMarker.
        /// </summary>
        /// <value>The default ShowPlayMarker.</value>
        private bool? ShowPlayMarker_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        /// <value>The Type.</value>
        public ParetoSeriesSonificationTracksType Type
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the default value for Type.
        /// </summary>
        /// <value>The default Type.</value>
        private ParetoSeriesSonificationTracksType Type_DefaultValue
        {
            get; set;
        }

        /// <summary>
        /// For adding custom fields that we don't officially support. Helpful for creating modules that wrap the Highstock JS library.
        /// </summary>
        public Hashtable CustomFields
        {
            get; set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ParetoSeriesSonificationTracks" /> class.
        /// </summary>
        public ParetoSeriesSonificationTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new ParetoSeriesSonificationTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new ParetoSeriesSonificationTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new ParetoSeriesSonificationTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = ParetoSeriesSonificationTracksType.Instrument;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Builds the options table for this track from the values that differ from their defaults.
        /// The first non-empty result is cached in h and returned unchanged on later calls, so
        /// changes made after that are not picked up. An empty result is not cached, so the table
        /// is rebuilt on the next call.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // The nested option objects are included only when they report a change of their own.
            // A new instance with nothing set produces no key.
            if (ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // This is a reference comparison against null, so any non-null object assigned here is
            // emitted.
            if (Instrument != Instrument_DefaultValue)
            {
                this.h.Add("instrument", Instrument);
            }

            // The default is the literal text "null", not a null reference. Assigning C# null
            // therefore counts as a change. Both this and Instrument write the "instrument" key,
            // and this one replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                this.h["instrument"] = InstrumentString;
            }

            if (Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            // Strings compare by value here, so an empty string means the value is left out.
            if (MidiName != MidiName_DefaultValue)
            {
                this.h.Add("midiName", MidiName);
            }

            if (PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            // Nullable values compare by value. Setting the property to null differs from the
            // default of true and is emitted.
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
                // The enum name is sent with a lowercase first letter, for example Instrument
                // becomes "instrument".
                this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            // Custom fields are added last and skip any key already set by a typed property, so
            // they cannot override one.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        /// <summary>
        /// Serializes the table cached by ToHashtable. It returns an empty string unless
        /// ToHashtable has already filled that table.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Calling this builds and caches the table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
