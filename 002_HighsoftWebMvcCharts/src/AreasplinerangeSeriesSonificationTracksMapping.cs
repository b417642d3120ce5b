namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Maps data options to audio options.
    /// </summary>
    public class AreasplinerangeSeriesSonificationTracksMapping : BaseObject
    {
		/// <summary>
		/// Cached table of mapping options. After the first non-empty build, further changes are
		/// not picked up.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Pitch and Time each have object, text and number forms that share one output key. The
        /// text defaults are the literal strings "null" and "'x'".
        /// </summary>
        public AreasplinerangeSeriesSonificationTracksMapping() {
			this.Frequency = this.Frequency_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingFrequency();
			this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingGapBetweenNotes();
			this.Highpass = this.Highpass_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingHighpass();
			this.Lowpass = this.Lowpass_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingLowpass();
			this.NoteDuration = this.NoteDuration_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingNoteDuration();
			this.Pan = this.Pan_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingPan();
			this.Pitch = this.Pitch_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingPitch();
			// Compared by value against the text "null". Assigning a null reference therefore
			// counts as a change.
			this.PitchString = this.PitchString_DefaultValue = "null";
			// Null means unset. Any number, including 0, counts as a change.
			this.PitchNumber = this.PitchNumber_DefaultValue = default(double?);
			this.PlayDelay = this.PlayDelay_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingPlayDelay();
			// The default includes the single quotes, so setting plain x without quotes counts as
			// a change and is written.
			this.Time = this.Time_DefaultValue = "'x'";
			this.TimeNumber = this.TimeNumber_DefaultValue = default(double?);
			this.Tremolo = this.Tremolo_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingTremolo();
			this.Volume = this.Volume_DefaultValue = new AreasplinerangeSeriesSonificationTracksMappingVolume();
			this.CustomFields = new System.Collections.Hashtable();
		}

		/// <summary>
		/// Audio mapping setting for the frequency of the oscillator representing the data.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingFrequency Frequency { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the gaps between separated instruments, in seconds.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the highpass filter of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingHighpass Highpass { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the lowpass filter of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingLowpass Lowpass { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the note duration of the instrument in seconds.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingNoteDuration NoteDuration { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the stereo panning of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingPan Pan { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the pitch of the note being played.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingPitch Pitch { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the pitch of the note being played.
		/// </summary>
		public string PitchString { get; set; }
		private string PitchString_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the pitch of the note being played.
		/// </summary>
		public double? PitchNumber { get; set; }
		private double? PitchNumber_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the play delay of the audio track.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingPlayDelay PlayDelay { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting on how to map the data onto a parameter in the highcharts data.
		/// </summary>
		public string Time { get; set; }
		private string Time_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting on how to map the data onto a parameter in the highcharts data.
		/// </summary>
		public double? TimeNumber { get; set; }
		private double? TimeNumber_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the tremolo effect of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingTremolo Tremolo { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }

		/// <summary>
		/// Audio mapping setting for the volume of the audio.
		/// </summary>
		public AreasplinerangeSeriesSonificationTracksMappingVolume Volume { get; set; }
		private AreasplinerangeSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

		/// <summary>
		/// Each nested mapping is written as a sub-table only when it holds values. Scalar forms
		/// are written when they differ from their defaults.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return this.h;
			}
			if (this.Frequency.IsDirty(highcharts)) {
				this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}
			if (this.GapBetweenNotes.IsDirty(highcharts)) {
				this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
			}
			if (this.Highpass.IsDirty(highcharts)) {
				this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
			}
			if (this.Lowpass.IsDirty(highcharts)) {
				this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
			}
			if (this.NoteDuration.IsDirty(highcharts)) {
				this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
			}
			if (this.Pan.IsDirty(highcharts)) {
				this.h.Add("pan", this.Pan.ToHashtable(highcharts));
			}
			// All three Pitch forms write the "pitch" key; a later form replaces an earlier one.
			if (this.Pitch.IsDirty(highcharts)) {
				this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
			}
			if (this.PitchString != this.PitchString_DefaultValue) {
				this.h["pitch"] = this.PitchString;
			}
			if (this.PitchNumber != this.PitchNumber_DefaultValue) {
				this.h["pitch"] = this.PitchNumber;
			}
			if (this.PlayDelay.IsDirty(highcharts)) {
				this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
			}
			// The same applies to Time and TimeNumber, which both write "time".
			if (this.Time != this.Time_DefaultValue) {
				this.h.Add("time", this.Time);
			}
			if (this.TimeNumber != this.TimeNumber_DefaultValue) {
				this.h["time"] = this.TimeNumber;
			}
			if (this.Tremolo.IsDirty(highcharts)) {
				this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
			}
			if (this.Volume.IsDirty(highcharts)) {
				this.h.Add("volume", this.Volume.ToHashtable(highcharts));
			}
			// Custom keys are skipped when a mapping option already uses that key.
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
		/// Returns an empty string unless ToHashtable has cached entries.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {
			if (this.h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}

		/// <summary>
		/// This builds and caches the table, which the parent then reads.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
			return this.ToHashtable(highcharts).Count > 0;
		}
    }
}
