namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Settings for one sonification track. The nested objects are written only when they report
    /// changes of their own.
    /// </summary>
    public class AreasplinerangeSeriesSonificationTracks : BaseObject
    {
		/// <summary>
		/// Built once and reused. Edits made after the first non-empty build are not reflected.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Nested option objects are fresh instances per track. Their defaults are judged by their
        /// own IsDirty, not by reference.
        /// </summary>
        public AreasplinerangeSeriesSonificationTracks() {
			this.ActiveWhen = this.ActiveWhen_DefaultValue = new AreasplinerangeSeriesSonificationTracksActiveWhen();
			this.Instrument = this.Instrument_DefaultValue = null;
			// The default here is the four-character text "null", not a null reference, so
			// assigning null counts as a change.
			this.InstrumentString = this.InstrumentString_DefaultValue = "null";
			this.Mapping = this.Mapping_DefaultValue = new AreasplinerangeSeriesSonificationTracksMapping();
			// An empty midiName is treated as unset and left out of the output.
			this.MidiName = this.MidiName_DefaultValue = "";
			this.PointGrouping = this.PointGrouping_DefaultValue = new AreasplinerangeSeriesSonificationTracksPointGrouping();
			this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
			this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
			this.Type = this.Type_DefaultValue = AreasplinerangeSeriesSonificationTracksType.Instrument;
			this.CustomFields = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Set state for the track based on data in the chart.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksActiveWhen ActiveWhen { get; set; }
		private AreasplinerangeSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

		/// <summary>
		/// The instrument to use when Highcharts Sonification studio is used to convert data to sound.
		/// </summary>
		public object Instrument { get; set; }
		private object Instrument_DefaultValue { get; set; }

		/// <summary>
		/// The instrument to use when Highcharts Sonification studio is used to convert data to sound.
		/// </summary>
		public string InstrumentString { get; set; }
		private string InstrumentString_DefaultValue { get; set; }

		/// <summary>
		/// Mapping options on how to map data onto the audio parameters that are defined in the track.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMapping Mapping { get; set; }
		private AreasplinerangeSeriesSonificationTracksMapping Mapping_DefaultValue { get; set; }

		/// <summary>
		/// A midiName to set when Highcharts Sonification studio is used to convert data to sound. If set, will take precedence over instrument option.
		/// </summary>
		public string MidiName { get; set; }
		private string MidiName_DefaultValue { get; set; }

		/// <summary>
		/// Options for the point grouping.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksPointGrouping PointGrouping { get; set; }
		private AreasplinerangeSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue { get; set; }

		/// <summary>
		/// If y-values are mapped, discrete frequency instruments will round the values to musical notes. This gives a rough idea of the value, but will make it hard to recognize clearer rises and falls in the data.
		/// </summary>
		public bool? RoundToMusicalNotes { get; set; }
		private bool? RoundToMusicalNotes_DefaultValue { get; set; }

		/// <summary>
		/// When enabled, the point that the sonification currently is at will be highlighted in the chart. This works best when also used together with a visual module, such as the annotations module.
		/// </summary>
		public bool? ShowPlayMarker { get; set; }
		private bool? ShowPlayMarker_DefaultValue { get; set; }

		/// <summary>
		/// The type of track to use. Can be &quot;instrument&quot; using virtual instruments, or &quot;speech&quot; using synthetic speech.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksType Type { get; set; }
		private AreasplinerangeSeriesSonificationTracksType Type_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Writes only the changed settings. Nested objects appear as sub-tables only when they
		/// hold values.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			// Asking IsDirty builds and caches the child's table, which the following ToHashtable
			// call then returns.
			if (this.ActiveWhen.IsDirty(highcharts)) {
				this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
			}
			// Instrument is an object, so != compares references: any non-null assignment counts
			// as a change.
			if (this.Instrument != this.Instrument_DefaultValue) {
				this.h.Add("instrument", this.Instrument);
			}
			if (this.InstrumentString != this.InstrumentString_DefaultValue) {
				this.h["instrument"] = this.InstrumentString;
			}
			if (this.Mapping.IsDirty(highcharts)) {
				this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
			}
			if (this.MidiName != this.MidiName_DefaultValue) {
				this.h.Add("midiName", this.MidiName);
			}
			if (this.PointGrouping.IsDirty(highcharts)) {
				this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
			}
			if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue) {
				this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
			}
			if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) {
				this.h.Add("showPlayMarker", this.ShowPlayMarker);
			}
			if (this.Type != this.Type_DefaultValue) {
				// The track type enum is written with a lowered first letter, for example
				// Instrument becomes "instrument".
				this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
			}
			// Custom fields fill only keys not already set by named properties.
			if (this.CustomFields.Count > 0)
			{
				foreach (var key in this.CustomFields.Keys)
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
		/// Returns an empty string unless ToHashtable has already cached entries.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/// <summary>
		/// The parent checks this before adding "tracks" data, and the call fills the cache.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
