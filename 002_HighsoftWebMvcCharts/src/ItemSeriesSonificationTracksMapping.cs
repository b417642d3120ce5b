using System.Collections;
using Highsoft.Web.Mvc;
using Highsoft.Web.Mvc.Charts;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// A mapping that defines the relation between the data and a synthesized 
	/// instrument property.
	/// </summary>
	public partial class ItemSeriesSonificationTracksMapping : BaseObject
	{
		/// <summary>
		/// Cache of the emitted options. Once it holds an entry, ToHashtable returns it as is, so
		/// property changes made after that are not reflected.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		/// <summary>
		/// The constructor of ItemSeriesSonificationTracksMapping. It sets default values in 
		/// the constructor if necessary.
		/// </summary>
		public ItemSeriesSonificationTracksMapping()
		{
			{
				// Each nested object is also its own default, so a reference check would never see
				// a change. It is emitted only when its own IsDirty reports one, and swapping in a
				// fresh instance emits nothing.
				this.Frequency = this.Frequency_DefaultValue = new ItemSeriesSonificationTracksMappingFrequency();
				this.GapBetweenNotes = this.GapBetweenNotes_DefaultValue = new ItemSeriesSonificationTracksMappingGapBetweenNotes();
				this.Highpass = this.Highpass_DefaultValue = new ItemSeriesSonificationTracksMappingHighpass();
				this.Lowpass = this.Lowpass_DefaultValue = new ItemSeriesSonificationTracksMappingLowpass();
				this.NoteDuration = this.NoteDuration_DefaultValue = new ItemSeriesSonificationTracksMappingNoteDuration();
				this.Pan = this.Pan_DefaultValue = new ItemSeriesSonificationTracksMappingPan();
				this.Pitch = this.Pitch_DefaultValue = new ItemSeriesSonificationTracksMappingPitch();
				{
					string a;
					// The default is the text "null", not a null reference. Assigning that text
					// counts as unchanged, while assigning null is emitted.
					this.PitchString_DefaultValue = a = "null";
					this.PitchString = a; // string.
					{
						double? b;
						this.PitchNumber_DefaultValue = b = (null);
						this.PitchNumber = b; // double?.
						this.PlayDelay = this.PlayDelay_DefaultValue = new ItemSeriesSonificationTracksMappingPlayDelay();
						// The default includes the single quotes, so setting Time to x without
						// quotes differs from it and is emitted.
						this.Time_DefaultValue = a = "'x'";
						this.Time = a; // string.
						this.TimeNumber_DefaultValue = b = (null);
						this.TimeNumber = b; // double?.
						this.Tremolo = this.Tremolo_DefaultValue = new ItemSeriesSonificationTracksMappingTremolo();
						this.Volume = this.Volume_DefaultValue = new ItemSeriesSonificationTracksMappingVolume();
						this.CustomFields = new System.Collections.Hashtable(); 
					}
				}
			}
		}
		/// <summary>
		/// The frequency or scale for tone/noise/instrument. If false/undefined or 
		/// x, it will be based on the data length.
		/// </summary>
		public ItemSeriesSonificationTracksMappingFrequency Frequency { get; set; }
		private ItemSeriesSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }
		/// <summary>
		/// The gap between notes on this property. Set historyNote: false in
		/// the track to have all values played simultaneously.
		/// </summary>
		public ItemSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
		private ItemSeriesSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
		public ItemSeriesSonificationTracksMappingHighpass Highpass { get; set; }
		private ItemSeriesSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }
		public ItemSeriesSonificationTracksMappingLowpass Lowpass { get; set; }
		private ItemSeriesSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }
		/// <summary>
		/// The note duration or a unit-less ratio of duration related to the gap
		/// between notes. If false/undefined or x, this will be related to data
		/// length.
		/// </summary>
		public ItemSeriesSonificationTracksMappingNoteDuration NoteDuration { get; set; }
		private ItemSeriesSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }
		/// <summary>
		/// Defines the volume of the instrument panned left-to-right.
		/// </summary>
		public ItemSeriesSonificationTracksMappingPan Pan { get; set; }
		private ItemSeriesSonificationTracksMappingPan Pan_DefaultValue { get; set; }
		public ItemSeriesSonificationTracksMappingPitch Pitch { get; set; }
		private ItemSeriesSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }
		public string PitchString { get; set; }
		private string PitchString_DefaultValue { get; set; }
		public double? PitchNumber { get; set; }
		private double? PitchNumber_DefaultValue { get; set; }
		public ItemSeriesSonificationTracksMappingPlayDelay PlayDelay { get; set; }
		private ItemSeriesSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }
		/// <summary>
		/// Play the property over time. This option can also be set to a number
		/// indicating the duration in milliseconds regardless of data length.
		/// Advanced: Also accepts a function that returns a Point instance and
		/// provides a number (duration in milliseconds) or a PlayOptionsObject
		/// (with duration and playDelay options).
		/// </summary>
		public string Time { get; set; }
		private string Time_DefaultValue { get; set; }
		public double? TimeNumber { get; set; }
		private double? TimeNumber_DefaultValue { get; set; }
		public ItemSeriesSonificationTracksMappingTremolo Tremolo { get; set; }
		private ItemSeriesSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }
		/// <summary>
		/// Defines the volume of the property.
		/// </summary>
		public ItemSeriesSonificationTracksMappingVolume Volume { get; set; }
		private ItemSeriesSonificationTracksMappingVolume Volume_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		/// <summary>
		/// Builds the table of options that differ from their defaults. Every nested property and
		/// CustomFields must be non-null here.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return h
			if (h.Count > 0) {
				return h;
			}
			// IsDirty fills the child's cache, so the ToHashtable call below returns that same
			// table.
			if (this.Frequency.IsDirty(highcharts))
			{
				this.h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			}
			if (this.GapBetweenNotes.IsDirty(highcharts))
			{
				this.h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
			}
			if (this.Highpass.IsDirty(highcharts))
			{
				this.h.Add("highpass", this.Highpass.ToHashtable(highcharts));
			}
			if (this.Lowpass.IsDirty(highcharts))
			{
				this.h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
			}
			if (this.NoteDuration.IsDirty(highcharts))
			{
				this.h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
			}
			if (this.Pan.IsDirty(highcharts))
			{
				this.h.Add("pan", this.Pan.ToHashtable(highcharts));
			}
			if (this.Pitch.IsDirty(highcharts))
			{
				this.h.Add("pitch", this.Pitch.ToHashtable(highcharts));
			}
			// Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
			// an earlier one. Time and TimeNumber share "time" in the same way.
			if (PitchString != PitchString_DefaultValue)
			{
				this.h["pitch"] = this.PitchString;
			}
			if (this.PitchNumber != PitchNumber_DefaultValue)
			{
				this.h["pitch"] = this.PitchNumber;
			}
			if (this.PlayDelay.IsDirty(highcharts))
			{
				this.h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
			}
			if (Time != Time_DefaultValue)
			{
				this.h.Add("time", this.Time);
			}
			if (this.TimeNumber != TimeNumber_DefaultValue)
			{
				this.h["time"] = this.TimeNumber;
			}
			if (this.Tremolo.IsDirty(highcharts))
			{
				this.h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
			}
			if (this.Volume.IsDirty(highcharts))
			{
				this.h.Add("volume", this.Volume.ToHashtable(highcharts));
			}
			// Custom fields come last and skip keys already present, so a named option wins over a
			// custom field with the same key.
			if (this.CustomFields.Count > 0)
			{
				foreach (var customField in this.CustomFields.Keys)
				{
					if (!this.h.ContainsKey(customField))
					{
						this.h.Add(customField, this.CustomFields[customField]);
					}
				}
			}
			return this.h;
		}
		/// <summary>
		/// Does not build the table. It serializes only what an earlier ToHashtable call cached,
		/// and returns an empty string otherwise.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
			// Check if h.Count > 0, if so return JSON
			if (h.Count > 0) {
				return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
			}
			return "";
		}
		/// <summary>
		/// Builds and caches the table as a side effect.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
