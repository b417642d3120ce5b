/*
 * Builds the mapping section of the speech options as a cached Hashtable. Each nested option
 * object is added under its key when its own IsDirty reports content, and plain values are added
 * when they differ from their constructor defaults. Custom fields come last and only fill keys not
 * already used. IsDirty and ToJSON both go through the cached table h, so ToJSON returns text only
 * after a build has produced entries.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Several properties share one JSON key as alternative forms; a later form replaces an earlier
	/// one, as described below.
	/// </summary>
	public class DependencywheelSeriesSonificationDefaultSpeechOptionsMapping : BaseObject
	{
		private Hashtable h = new Hashtable();
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMapping()
		{
			// Nested members are not compared with their _DefaultValue twins; the output depends
			// only on each object's own IsDirty.
			this.Frequency = Frequency_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingFrequency();
			this.GapBetweenNotes = GapBetweenNotes_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
			this.Highpass = Highpass_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingHighpass();
			this.Lowpass = Lowpass_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingLowpass();
			this.NoteDuration = NoteDuration_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingNoteDuration();
			this.Pan = Pan_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPan();
			this.Pitch = Pitch_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPitch();
			// PitchString starts as the four-letter text "null", not a null reference, so
			// assigning C# null counts as a change and writes "pitch": null.
			this.PitchString = PitchString_DefaultValue = "null";
			// PitchNumber and TimeNumber start as null, so any number, 0 included, is written.
			this.PitchNumber = PitchNumber_DefaultValue = null;
			this.PlayDelay = PlayDelay_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPlayDelay();
			// Time starts as the text 'x' including the single quotes, so Time = "x" without
			// quotes differs and is written.
			this.Time = Time_DefaultValue = "'x'";
			this.TimeNumber = TimeNumber_DefaultValue = null;
			this.Tremolo = Tremolo_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingTremolo();
			this.Volume = Volume_DefaultValue = new DependencywheelSeriesSonificationDefaultSpeechOptionsMappingVolume();
			this.CustomFields = new Hashtable();
		}
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPan Pan { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
		public System.String PitchString { get; set; }
		private System.String PitchString_DefaultValue { get; set; }
		public System.Double? PitchNumber { get; set; }
		private System.Double? PitchNumber_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
		public System.String Time { get; set; }
		private System.String Time_DefaultValue { get; set; }
		public System.Double? TimeNumber { get; set; }
		private System.Double? TimeNumber_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
		public DependencywheelSeriesSonificationDefaultSpeechOptionsMappingVolume Volume { get; set; }
		private DependencywheelSeriesSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// A non-empty cache is returned at once, so a Pitch change after the first build is
			// ignored; an empty cache is rebuilt on each call.
			if (h.Count > 0) return h;
			// Each nested object is built once here through IsDirty, and the ToHashtable call
			// after it returns that child's cached table.
			if (this.Frequency.IsDirty(highcharts)) h.Add("frequency", this.Frequency.ToHashtable(highcharts));
			if (this.GapBetweenNotes.IsDirty(highcharts)) h.Add("gapBetweenNotes", this.GapBetweenNotes.ToHashtable(highcharts));
			if (this.Highpass.IsDirty(highcharts)) h.Add("highpass", this.Highpass.ToHashtable(highcharts));
			if (this.Lowpass.IsDirty(highcharts)) h.Add("lowpass", this.Lowpass.ToHashtable(highcharts));
			if (this.NoteDuration.IsDirty(highcharts)) h.Add("noteDuration", this.NoteDuration.ToHashtable(highcharts));
			if (this.Pan.IsDirty(highcharts)) h.Add("pan", this.Pan.ToHashtable(highcharts));
			// Pitch, PitchString and PitchNumber all write the key "pitch". If two are set, the
			// later one replaces the earlier.
			if (this.Pitch.IsDirty(highcharts)) h.Add("pitch", this.Pitch.ToHashtable(highcharts));
			// With the object form of Pitch also changed, this replaces that "pitch" entry.
			if (this.PitchString != PitchString_DefaultValue) h["pitch"] = this.PitchString;
			// The order is object, then string, then number; when several are active, the last one
			// wins.
			if (this.PitchNumber != PitchNumber_DefaultValue) h["pitch"] = this.PitchNumber;
			// PlayDelay is added with Add because no earlier step writes "playDelay".
			if (this.PlayDelay.IsDirty(highcharts)) h.Add("playDelay", this.PlayDelay.ToHashtable(highcharts));
			// Time and TimeNumber share the "time" key, so setting both makes TimeNumber win.
			if (this.Time != Time_DefaultValue) h.Add("time", this.Time);
			// The indexer is used instead of Add because Time may already have written "time", and
			// Add would throw on a duplicate key; for example, Time = "x" with TimeNumber = 3 ends
			// as "time": 3.
			if (this.TimeNumber != TimeNumber_DefaultValue) h["time"] = this.TimeNumber;
			if (this.Tremolo.IsDirty(highcharts)) h.Add("tremolo", this.Tremolo.ToHashtable(highcharts));
			if (this.Volume.IsDirty(highcharts)) h.Add("volume", this.Volume.ToHashtable(highcharts));
			if (this.CustomFields.Count > 0)
			{
				foreach (var hi in this.CustomFields.Keys)
				{
					// A custom "pitch" or "time" key is dropped whenever a named form has already
					// written it; with none of those forms set, the custom value is kept.
					if (!h.ContainsKey(hi))
					{
						h.Add(hi, CustomFields[hi]);
					}
				}
			}
			return h;
		}
		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0) return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			return "";
		}
		internal override bool IsDirty(Highcharts highcharts)
		{
			// Calling IsDirty also builds and caches h, and the speech options object relies on
			// that before it reads ToHashtable.
			return ToHashtable(highcharts).Count > 0;
		}
	}
}
