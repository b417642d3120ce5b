using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
		/// <summary>
		/// Information about how the speech synthesizer should map value data variables to various speech and audio faculties.
		/// </summary>
		public partial class PlotOptionsLollipopSonificationDefaultSpeechOptionsMapping : BaseObject
		{
				/// <summary>
				/// Caches the built table. Once it holds any entry, later calls to ToHashtable
				/// return it unchanged, so property changes made after the first build are not
				/// picked up.
				/// </summary>
				private Hashtable h = new Hashtable();
				/// <summary>
				/// Constructors
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMapping() {
						// Each child object is also stored as its own default instance, so each
						// child is compared with IsDirty below rather than by reference.
						this.Frequency = this.Frequency_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingFrequency();
						this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
						this.Highpass = this.Highpass_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingHighpass();
						this.Lowpass = this.Lowpass_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpass();
						this.NoteDuration = this.NoteDuration_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingNoteDuration();
						this.Pan = this.Pan_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPan();
						this.Pitch = this.Pitch_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPitch();
						// The default is the four-character text "null", not a null reference, so
						// setting PitchString to null counts as a change and gets written out.
						this.PitchString = this.PitchString_DefaultValue = "null";
						this.PitchNumber = this.PitchNumber_DefaultValue = null;
						this.PlayDelay = this.PlayDelay_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPlayDelay();
						// The default includes the single quotes, so assigning x without quotes
						// differs from the default and is emitted.
						this.Time = this.Time_DefaultValue = "\'x\'";
						this.TimeNumber = this.TimeNumber_DefaultValue = null;
						this.Tremolo = this.Tremolo_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremolo();
						this.Volume = this.Volume_DefaultValue = new PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingVolume();
						this.CustomFields = new Hashtable();
				}

				/// <summary>
				/// Definition of the auditory frequency which is the musical pitch of sounds. The frequency could be mapped to values on either the x or y axis. Default auditory frequencies are still evaluated on the musical scale, so for example two tones with mapped data values 1 and 2 would be spaced one octave apart (a C4 and a C5).
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingFrequency
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
				/// <summary>
				/// Definition of the auditory gap between individual note events.
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingGapBetweenNotes
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
				/// <summary>
				/// The audio highpass filter on the series. Allows highpass filtering on the auditory channel that the series is played on; higher values give a more extreme filtering effect.
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingHighpass
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
				/// <summary>
				/// The audio lowpass filter on the series. Allows lowpass filtering on the auditory channel that the series is played on; higher values give a more extreme filtering effect (within a normal hearing range).
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpass
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
				/// <summary>
				/// Definition of the auditory note duration.
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingNoteDuration
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
				/// <summary>
				/// Definition of the auditory panning which defines how the sound is positioned on an idealised line from the left ear to the right ear - this can conveniently be used to describe data series ordering along the x or y axis.
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPan
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
				/// <summary>
				/// Definition of the auditory pitch, or what tone is being played - this is distinct from the frequency, for example on instruments the same pitch can be played at different frequencies sounding slightly different (e.g. like playing the same note on different instruments).
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPitch
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
				/// <summary>
				/// Default null
				/// </summary>
				public string PitchString { get; set; }
				private string PitchString_DefaultValue { get; set; }
				/// <summary>
				/// Default null
				/// </summary>
				public System.Nullable<double> PitchNumber { get; set; }
				private System.Nullable<double> PitchNumber_DefaultValue { get; set; }
				/// <summary>
				/// Definition of the auditory play delay which is the relative time, out of 1 (whole duration of the sonification). For example for a line chart the play delay refers to the fraction of the duration that has finished - allowing for a comparison of how different data series's played at different speeds progress.
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPlayDelay
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
				/// <summary>
				/// Default 'x'
				/// </summary>
				public string Time { get; set; }
				private string Time_DefaultValue { get; set; }
				/// <summary>
				/// Default 'x'
				/// </summary>
				public System.Nullable<double> TimeNumber { get; set; }
				private System.Nullable<double> TimeNumber_DefaultValue { get; set; }
				/// <summary>
				/// Definition of the auditory tremolo which defines the rate at which sounds are played, which is the speed at which each tone is repeated when holding a value
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremolo
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
				/// <summary>
				/// Definition of the auditory volume which defines the loudness of tones, which can conveniently be mapped to y values as by default lower values are less audible so boosting the volume conveys a conceptual value that lower values are more important - this also helps emphasize the pitch mappings that are occurring
				/// Default PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingVolume
				/// </summary>
				public PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
				private PlotOptionsLollipopSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
				public Hashtable CustomFields { get; set; }
				internal override Hashtable ToHashtable(Highcharts highcharts)
				{
						// A non-empty cached table is returned as is. An empty one is rebuilt on
						// every call, which is how IsDirty and a later ToHashtable stay consistent
						// while nothing is set.
						if (this.h.Count > 0) { return this.h; }
						if (this.Frequency.IsDirty(highcharts)) { this.h.Add("frequency", this.Frequency.ToHashtable(highcharts)); }

						if (this.GapBetweenNotes.IsDirty(highcharts)) { this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts)); }

						if (this.Highpass.IsDirty(highcharts)) { this.h.Add("highpass", this.Highpass.ToHashtable(highcharts)); }

						if (this.Lowpass.IsDirty(highcharts)) { this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts)); }

						if (this.NoteDuration.IsDirty(highcharts)) { this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts)); }

						if (this.Pan.IsDirty(highcharts)) { this.h.Add("pan", this.Pan.ToHashtable(highcharts)); }

						// Pitch, PitchString and PitchNumber all write the key "pitch"; a later
						// form replaces an earlier one.
						if (this.Pitch.IsDirty(highcharts)) { this.h.Add("pitch", this.Pitch.ToHashtable(highcharts)); }
						if (this.PitchString != this.PitchString_DefaultValue) { this.h["pitch"] = this.PitchString; }
						if (this.PitchNumber != this.PitchNumber_DefaultValue) { this.h["pitch"] = this.PitchNumber; }

						if (this.PlayDelay.IsDirty(highcharts)) { this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts)); }
						// Time and TimeNumber share the key "time"; TimeNumber replaces Time if
						// both are set.
						if (this.Time != this.Time_DefaultValue) { this.h.Add("time", this.Time); }
						if (this.TimeNumber != this.TimeNumber_DefaultValue) { this.h["time"] = this.TimeNumber; }

						if (this.Tremolo.IsDirty(highcharts)) { this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts)); }

						if (this.Volume.IsDirty(highcharts)) { this.h.Add("volume", this.Volume.ToHashtable(highcharts)); }

						// Custom fields are added last and skip keys already present, so a
						// built-in setting wins over a custom field of the same name.
						if (this.CustomFields.Count > 0) { foreach (var key in this.CustomFields.Keys) { if (!this.h.ContainsKey(key)) { this.h.Add(key, this.CustomFields[key]); } } }
						return this.h;
				}

				internal override string ToJSON(Highcharts highcharts)
				{
						if (this.h.Count > 0) {
								// Serializes only the cached table. If ToHashtable was never
								// called, or found nothing, the result is an empty string and not
								// "{}".
								return JsonConvert.SerializeObject(this.h);
						}
						return "";
				}

				internal override bool IsDirty(Highcharts highcharts)
				{
						// Calling IsDirty builds and caches the table as a side effect.
						return this.ToHashtable(highcharts).Count > 0;
				}
		}

}
