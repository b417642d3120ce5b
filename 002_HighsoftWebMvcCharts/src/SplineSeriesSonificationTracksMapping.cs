/*
 * Gathers a track's sound mappings into a Hashtable keyed by their JSON names, which
 * Newtonsoft.Json then serializes. A nested mapping object is written only when its own IsDirty
 * finds content. The pitch and time alternatives are compared with the defaults the constructor
 * records. CustomFields entries are merged last and never replace a named setting. The filled
 * table stays in h and is returned unchanged on later calls, so every setting must be in place
 * before the first IsDirty, ToHashtable or ToJSON call.
 */
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts {
	/// <summary>
	/// The mapping of chart properties to the instrument properties.
	/// </summary>
	public class SplineSeriesSonificationTracksMapping : BaseObject {
		/// <summary>
		/// Cache of the serialized settings. While it is empty, each ToHashtable call rebuilds it
		/// from scratch; once it holds any entry, it is returned as is.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();

		 public SplineSeriesSonificationTracksMapping()
		{
			this.Frequency = this.Frequency_DefaultValue = new SplineSeriesSonificationTracksMappingFrequency();
			this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new SplineSeriesSonificationTracksMappingGapBetweenNotes();
			this.Highpass = this.Highpass_DefaultValue = new SplineSeriesSonificationTracksMappingHighpass();
			this.Lowpass = this.Lowpass_DefaultValue = new SplineSeriesSonificationTracksMappingLowpass();
			this.NoteDuration = this.NoteDuration_DefaultValue = new SplineSeriesSonificationTracksMappingNoteDuration();
			this.Pan = this.Pan_DefaultValue = new SplineSeriesSonificationTracksMappingPan();
			this.Pitch = this.Pitch_DefaultValue = new SplineSeriesSonificationTracksMappingPitch();
			// The default is the four-letter text "null", not a null reference. Setting
			// PitchString to null therefore differs from it and writes a null "pitch" value, while
			// assigning "null" writes nothing.
			this.PitchString = this.PitchString_DefaultValue = "null";
			this.PitchNumber = this.PitchNumber_DefaultValue = null;
			this.PlayDelay = this.PlayDelay_DefaultValue = new SplineSeriesSonificationTracksMappingPlayDelay();
			// The default includes the single quotes. Time = "x" counts as changed and is written
			// as "time": "x", while Time = "'x'" is left out.
			this.Time = this.Time_DefaultValue = "'x'";
			this.TimeNumber = this.TimeNumber_DefaultValue = null;
			this.Tremolo = this.Tremolo_DefaultValue = new SplineSeriesSonificationTracksMappingTremolo();
			this.Volume = this.Volume_DefaultValue = new SplineSeriesSonificationTracksMappingVolume();
			this.CustomFields = new System.Collections.Hashtable();
		}



		/// <summary>
		/// Mapping a [Factor](highcharts/sonification/instruments/factor) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingFrequency Frequency { get; set; }
		private SplineSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
		
		public SplineSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
		private SplineSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
		
		/// <summary>
		/// Extends the instruments to support the [Highpass 
		/// filter](highcharts/sonification/instruments/filters/highpass).
		/// </summary>
		public SplineSeriesSonificationTracksMappingHighpass Highpass { get; set; }
		private SplineSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
		
		/// <summary>
		/// Extends the instruments to support the [Lowpass 
		/// filter](highcharts/sonification/instruments/filters/lowpass).
		/// </summary>
		public SplineSeriesSonificationTracksMappingLowpass Lowpass { get; set; }
		private SplineSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [NoteDuration 
		/// factor](highcharts/sonification/instruments/factor/noteduration) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingNoteDuration NoteDuration { get; set; }
		private SplineSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [Pan 
		/// effect](highcharts/sonification/instruments/effect/pan) setting to 
		/// a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingPan Pan { get; set; }
		private SplineSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [Pitch 
		/// factor](highcharts/sonification/instruments/factor/pitch) setting 
		/// to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingPitch Pitch { get; set; }
		private SplineSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
		public string PitchString { get; set; }
		private string PitchString_DefaultValue { get; set; }
		public double? PitchNumber { get; set; }
		private double? PitchNumber_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [PlayDelay 
		/// factor](highcharts/sonification/instruments/factor/playdelay) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingPlayDelay PlayDelay { get; set; }
		private SplineSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
		public string Time { get; set; }
		private string Time_DefaultValue { get; set; }
		public double? TimeNumber { get; set; }
		private double? TimeNumber_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [Tremolo 
		/// effect](highcharts/sonification/instruments/effect/tremolo) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingTremolo Tremolo { get; set; }
		private SplineSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
		
		/// <summary>
		/// Mapping a [Volume 
		/// factor](highcharts/sonification/instruments/factor/volume) 
		/// setting to a chart property.
		/// </summary>
		public SplineSeriesSonificationTracksMappingVolume Volume { get; set; }
		private SplineSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
		/// <summary>
		/// Extra keys merged after the named settings. It must not be null, since ToHashtable reads
		/// its Count without a check.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
			// Changes made after the first non-empty build are not seen. A parent that calls
			// IsDirty and then ToHashtable gets the same table twice, built only once.
			if (h.Count > 0) {
				return h;
			}
					
			// IsDirty on the nested mapping already fills that mapping's cache, so the ToHashtable
			// call that follows returns the same Hashtable instance, which is stored here by
			// reference. A nested mapping property set to null makes this call throw.
			if (this.Frequency.IsDirty(highcharts)) {
				h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}
		
			if (this.GapBetweenNotes.IsDirty(highcharts)) {
				h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
			}
		
			if (this.Highpass.IsDirty(highcharts)) {
				h.Add("highpass", this.Highpass.ToHashtable(highcharts));
			}

			if (this.Lowpass.IsDirty(highcharts)) {
				h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
			}

			if (this.NoteDuration.IsDirty(highcharts)) {
				h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
			}

			if (this.Pan.IsDirty(highcharts)) {
				h.Add("pan", this.Pan.ToHashtable(highcharts));
			}

			// Pitch, PitchString and PitchNumber all write the "pitch" key; a later form replaces
			// an earlier one.
			if (this.Pitch.IsDirty(highcharts)) {
				// Add would throw on a duplicate key. It is safe here because "pitch" is still
				// absent, and the two later pitch steps use the indexer instead. For example,
				// PitchString = "c4" with PitchNumber = 3 leaves "pitch" as 3.
				h.Add("pitch", this.Pitch.ToHashtable(highcharts));
			}
			if(this.PitchString != this.PitchString_DefaultValue){
				h["pitch"] = this.PitchString;
			}
			if(this.PitchNumber != this.PitchNumber_DefaultValue){
				h["pitch"] = this.PitchNumber;
			}

			if (this.PlayDelay.IsDirty(highcharts)) {
				h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
			}
			// Time is compared by string value. TimeNumber then overwrites through the indexer, so
			// Time = "y" with TimeNumber = 5 gives "time": 5.
			if(this.Time != this.Time_DefaultValue){
				h.Add("time", this.Time);
			}
			if(this.TimeNumber != this.TimeNumber_DefaultValue){
				h["time"] = this.TimeNumber;
			}

			if (this.Tremolo.IsDirty(highcharts)) {
				h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
			}

			if (this.Volume.IsDirty(highcharts)) {
				h.Add("volume", this.Volume.ToHashtable(highcharts));
			}
			
			if (CustomFields.Count > 0)
                {
				foreach (object key in CustomFields.Keys)
				{
					// A custom key already written by a named setting is skipped; for example, a
					// custom "pan" entry is ignored when Pan has content. Keys added to
					// CustomFields after the table is cached are never picked up.
					if(!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
			return h;
		}

		internal override string ToJSON(Highcharts highcharts) {
			// ToJSON does not build the table. It returns an empty string unless an earlier
			// ToHashtable or IsDirty call has filled h.
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			// Building and caching the table is a side effect, so this check fixes the output just
			// as ToHashtable does.
			return  ToHashtable(highcharts).Count > 0;
		}
	}
}
