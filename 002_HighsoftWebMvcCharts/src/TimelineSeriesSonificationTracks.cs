using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <para>The sonification tracks of the series. Each track plays the points of the series with its own
    /// instrument, mapping and grouping options.</para>
    /// </summary>
    public class TimelineSeriesSonificationTracks : BaseObject
    {
        /// <summary>
        /// Internal hash table.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public TimelineSeriesSonificationTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new TimelineSeriesSonificationTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default here is the four-letter text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as a change.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new TimelineSeriesSonificationTracksMapping();
            // Only a name other than the empty string is emitted as "midiName". Null also counts
            // as different.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new TimelineSeriesSonificationTracksPointGrouping();
            bool? t_roundToMusicalNotes = true;
            this.RoundToMusicalNotes_DefaultValue = t_roundToMusicalNotes;
            this.RoundToMusicalNotes = t_roundToMusicalNotes;
            bool? t_showPlayMarker = true;
            this.ShowPlayMarker_DefaultValue = t_showPlayMarker;
            this.ShowPlayMarker = t_showPlayMarker;
            TimelineSeriesSonificationTracksType t_type = TimelineSeriesSonificationTracksType.Instrument;
            this.Type_DefaultValue = TimelineSeriesSonificationTracksType.Instrument;
            this.Type = t_type;
            this.CustomFields = new Hashtable();
        }

        /// <summary>
        /// Defines a condition for when the track should be active.
        /// </summary>
        public TimelineSeriesSonificationTracksActiveWhen ActiveWhen
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private TimelineSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <para>The instrument to use with the track.</para>
        /// </summary>
        public object Instrument
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private object Instrument_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <para>The instrument to use with the track, given by name.</para>
        /// </summary>
        public string InstrumentString
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string InstrumentString_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Define mapping of properties.
        /// </summary>
        public TimelineSeriesSonificationTracksMapping Mapping
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private TimelineSeriesSonificationTracksMapping Mapping_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <para>The name to use for the track when exporting to MIDI.</para>
        /// </summary>
        public string MidiName
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private string MidiName_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Overrides of the default point grouping configurations for sonification.</para>
        /// </summary>
        /// <remarks>
        /// <p>Sections of the chart data containing many points are compressed in order to reduce the amount of
        /// audible feedback.</p>
        /// </remarks>
        public TimelineSeriesSonificationTracksPointGrouping PointGrouping
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private TimelineSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// Round mapped pitch to musical notes, to match more closely with traditional music notation.
        /// </summary>
        public bool? RoundToMusicalNotes
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private bool? RoundToMusicalNotes_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// When the point data is being played, this flag specifies whether a play marker should be visible in
        /// the chart.
        /// </summary>
        public bool? ShowPlayMarker
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private bool? ShowPlayMarker_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// The type of the track, playing the points either with an instrument or as speech.
        /// </summary>
        public TimelineSeriesSonificationTracksType Type
        {
            get;
            set;
        }

        /// <summary>
        /// Default value.
        /// </summary>
        private TimelineSeriesSonificationTracksType Type_DefaultValue
        {
            get;
            set;
        }

        /// <summary>
        /// A hash-aray of key/value pairs for custom fields.
        /// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// <para>Converts the set values to a <see cref="Hashtable"/>.</para>
        /// </summary>
        /// <returns>Returns a <see cref="Hashtable"/> with all non-default values set.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The table is built once. After the first non-empty result, later changes to the
            // track settings are not reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            // Nested option objects are included only when their own table is non-empty. Replacing
            // one with a fresh default-valued object emits nothing.
            if (this.ActiveWhen.IsDirty(highcharts))
            {            
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // This is a reference comparison against null, so any non-null object is emitted as
            // "instrument".
            if (this.Instrument != this.Instrument_DefaultValue)
            {            
                this.h.Add("instrument", this.Instrument);
            }

            // Both Instrument and InstrumentString write the key "instrument". If both differ from
            // their defaults, InstrumentString replaces Instrument.
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {            
                this.h["instrument"] = this.InstrumentString;
            }

            if (this.Mapping.IsDirty(highcharts))
            {            
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            // String comparison is by value, so only a name other than the empty string, or null,
            // is written.
            if (this.MidiName != this.MidiName_DefaultValue)
            {            
                this.h.Add("midiName", this.MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {            
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {            
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {            
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            // The enum name is lower-cased at its first letter. For example, Instrument becomes
            // "instrument".
            if (this.Type != this.Type_DefaultValue)
            {            
                this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Custom keys run last and cannot override any typed key already present.
            if (this.CustomFields.Count > 0)
            {
                foreach (object key in this.CustomFields.Keys)
                {
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }

            return this.h;
        }

        /// <summary>
        /// <para>Converts the set values to JSON.</para>
        /// </summary>
        /// <returns>Returns a <see cref="string"/> with set values as JSON.</returns>
        internal override String ToJSON(Highcharts highcharts)
        {
            // This returns an empty string until ToHashtable has filled the cache.
            if (this.h.Count > 0)
            {               
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Internal method to query if a member is set.
        /// </summary>
        /// <returns>true if a member is set; otherwise false.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The track's parent uses this to decide whether to include the track. The call also
            // fills the nested caches.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
