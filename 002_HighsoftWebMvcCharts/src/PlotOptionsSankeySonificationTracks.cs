#pragma warning disable 1591

namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using System.Collections;
    using Newtonsoft.Json;
    
    /// <summary>
    /// Options for the sonification tracks of the series: the instrument
    /// to use, how data is mapped to sound, when the track is active and
    /// how points are grouped.
    /// </summary>
    public class PlotOptionsSankeySonificationTracks : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. Once it is filled, the same table is returned and later
        /// edits, including those on child objects, are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Child objects start fresh and report their own dirtiness. Scalar defaults are stored
        /// beside each property so that only changed values are written.
        /// </summary>
        public PlotOptionsSankeySonificationTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsSankeySonificationTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default here is the four-letter text "null", not a null reference. Assigning an
            // actual null therefore counts as a change.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsSankeySonificationTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsSankeySonificationTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = PlotOptionsSankeySonificationTracksType.Instrument;
            this.CustomFields = new System.Collections.Hashtable();
        }

		/// <summary>
		/// Options for a track's activeWhen object, which controls at which situations to activate or deactivate tracks.
		/// 
		/// A track can be activated by a certain property crossing up or down
		/// past threshold values, or lying between max and min values.
		/// </summary>
        public PlotOptionsSankeySonificationTracksActiveWhen ActiveWhen { get; set; }
        private PlotOptionsSankeySonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        
		/// <summary>
		/// The instrument preset name to use, if using a preset as the
		/// instrument.
		/// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        
		/// <summary>
		/// The instrument to use for the track, given as a preset name.
		/// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        
		/// <summary>
		/// Define how to map properties of the data we are playing to the
		/// audio parameters of the track.
		/// </summary>
        public PlotOptionsSankeySonificationTracksMapping Mapping { get; set; }
        private PlotOptionsSankeySonificationTracksMapping Mapping_DefaultValue { get; set; }
        
		/// <summary>
		/// A string with the name of the MIDI instrument to use.
		/// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        
		/// <summary>
		/// Options for grouping points played by the track.
		/// </summary>
        public PlotOptionsSankeySonificationTracksPointGrouping PointGrouping { get; set; }
        private PlotOptionsSankeySonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        
		/// <summary>
		/// When using a virtual instrument, you can round all pitches to
		/// semitones in the western music scale (12 per octave), so adjust the
		/// sound to something that seems more like music.
		/// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        
		/// <summary>
		/// Whether to show a marker on the point being played while the
		/// track is sonified.
		/// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        
		/// <summary>
		/// The type of track.
		/// </summary>
        public PlotOptionsSankeySonificationTracksType Type { get; set; }
        private PlotOptionsSankeySonificationTracksType Type_DefaultValue { get; set; }
        

		/// <summary>
		/// A Hasthable containing properties that are not defined and implemented in the Api yet.
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }



        /// <summary>
        /// Writes only the changed values and the dirty child objects. An untouched track yields an
        /// empty table.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
			
			if (this.h.Count > 0)
            {
                return this.h;
            }
			
			// IsDirty fills the child's cache, so the ToHashtable call that follows returns that
			// table.
			if (this.ActiveWhen.IsDirty(highcharts))
			{
				h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
			}
			// Instrument and InstrumentString both write the key "instrument"; InstrumentString
			// replaces Instrument if both are changed.
			if (this.Instrument != this.Instrument_DefaultValue)
			{
				this.h.Add("instrument", Instrument);
			}
			if (this.InstrumentString != this.InstrumentString_DefaultValue)
			{
				this.h["instrument"] = InstrumentString;
			}
			if (this.Mapping.IsDirty(highcharts))
			{
				h.Add("mapping", Mapping.ToHashtable(highcharts));
			}
			// The empty string is the default, so only a non-empty name or null is written.
			if (this.MidiName != this.MidiName_DefaultValue)
			{
				this.h.Add("midiName", MidiName);
			}
			if (this.PointGrouping.IsDirty(highcharts))
			{
				h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
			}
			if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
			{
				this.h.Add("roundToMusicalNotes", RoundToMusicalNotes);
			}
			if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
			{
				this.h.Add("showPlayMarker", ShowPlayMarker);
			}
			// The enum name is written with its first letter lowered. The default mapyaxis is
			// never written.
			if (this.Type != this.Type_DefaultValue)
			{
				this.h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
			}
			// Custom keys are added last and skip any key already present, such as "instrument".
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
        /// Empty string unless ToHashtable has already cached entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
				return JsonConvert.SerializeObject(this.h);
			}
			return "";
        }



        /// <summary>
        /// Dirty when any scalar differs, any child is dirty, or a custom field exists. The table
        /// is cached as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
#pragma warning restore 1591
