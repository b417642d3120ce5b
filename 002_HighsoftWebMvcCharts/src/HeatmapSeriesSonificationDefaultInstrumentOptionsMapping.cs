/*
 * Builds the mapping option table. Each child option object is embedded under its key only when
 * its IsDirty reports entries. The string and number forms of pitch and time are emitted when they
 * differ from their constructor defaults. Checking a child's IsDirty fills that child's cache, so
 * the ToHashtable call right after returns the same object. Steps run in a fixed order, and that
 * order decides which form of pitch or time survives. The result is cached in h, and ToJSON
 * serializes only that cache.
 */
using System.Collections;
using System.Web;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
	public class HeatmapSeriesSonificationDefaultInstrumentOptionsMapping : Highsoft.Web.Mvc.Charts.BaseObject 
	{
		private Hashtable h = new Hashtable();

		public HeatmapSeriesSonificationDefaultInstrumentOptionsMapping() 
		{
			#nullable enable
			// Children start as fresh instances. A child left unchanged stays out of the output
			// because its IsDirty is false.
			Frequency = Frequency_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
			GapBetweenNotes = GapBetweenNotes_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
			Highpass = Highpass_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
			Lowpass = Lowpass_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
			NoteDuration = NoteDuration_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
			Pan = Pan_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPan();
			Pitch = Pitch_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPitch();
			// PitchString's default is the text null and PitchNumber's is a null reference, so
			// each is emitted only once assigned something else. Assigning a real null to
			// PitchString counts as a change.
			PitchString = PitchString_DefaultValue = "null";
			PitchNumber = PitchNumber_DefaultValue = null;
			PlayDelay = PlayDelay_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
			// Time's default is the three-character text 'x' including the quotes. Setting Time to
			// x without quotes counts as a change and emits time x.
			Time = Time_DefaultValue = "'x'";
			TimeNumber = TimeNumber_DefaultValue = null;
			Tremolo = Tremolo_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
			Volume = Volume_DefaultValue = new Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingVolume();
			CustomFields = new Hashtable();
			#nullable restore
		}

		#nullable enable
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }
		public string PitchString { get; set; }
		private string PitchString_DefaultValue { get; set; }
		public double? PitchNumber { get; set; }
		private double? PitchNumber_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
		public string Time { get; set; }
		private string Time_DefaultValue { get; set; }
		public double? TimeNumber { get; set; }
		private double? TimeNumber_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
		public Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
		private Highsoft.Web.Mvc.Charts.HeatmapSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }
		public System.Collections.Hashtable CustomFields { get; set; }
		#nullable restore

		internal override Hashtable ToHashtable(Highcharts highcharts) 
		{
			if (h.Count > 0) 
			{
				return h;
			}
			// Every child must be non-null, as IsDirty is called on each without a check.
			if (Frequency.IsDirty(highcharts)) 
			{
				h.Add("frequency" , Frequency.ToHashtable(highcharts));
			}
			if (GapBetweenNotes.IsDirty(highcharts)) 
			{
				h.Add("gapBetweenNotes" , GapBetweenNotes.ToHashtable(highcharts));
			}
			if (Highpass.IsDirty(highcharts)) 
			{
				h.Add("highpass" , Highpass.ToHashtable(highcharts));
			}
			if (Lowpass.IsDirty(highcharts)) 
			{
				h.Add("lowpass" , Lowpass.ToHashtable(highcharts));
			}
			if (NoteDuration.IsDirty(highcharts)) 
			{
				h.Add("noteDuration" , NoteDuration.ToHashtable(highcharts));
			}
			if (Pan.IsDirty(highcharts)) 
			{
				h.Add("pan" , Pan.ToHashtable(highcharts));
			}
			if (Pitch.IsDirty(highcharts)) 
			{
				// Pitch, PitchString and PitchNumber all write "pitch". If more than one is
				// changed, a later form replaces an earlier one.
				h.Add("pitch" , Pitch.ToHashtable(highcharts));
			}
			if (PitchString != PitchString_DefaultValue) 
			{
				// Indexer writes are needed here because Hashtable.Add would throw on a pitch key
				// already written. For example, with Pitch dirty, PitchString set to c4 and
				// PitchNumber set to 60, pitch ends as 60.
				h["pitch"] = PitchString;
			}
			if (PitchNumber != PitchNumber_DefaultValue) 
			{
				// PitchNumber is a nullable double, so 0 counts as set and overwrites any earlier
				// pitch with 0.
				h["pitch"] = PitchNumber;
			}
			if (PlayDelay.IsDirty(highcharts)) 
			{
				h.Add("playDelay" , PlayDelay.ToHashtable(highcharts));
			}
			if (Time != Time_DefaultValue) 
			{
				// Time and TimeNumber share the "time" key. If both are changed, TimeNumber
				// replaces Time.
				h.Add("time" , Time);
			}
			// TimeNumber uses the indexer because Time may already have added the time key, and
			// Add would throw. With Time set to 'y' and TimeNumber to 2, time ends as 2.
			if (TimeNumber != TimeNumber_DefaultValue) 
			{
				h["time"] = TimeNumber;
			}
			if (Tremolo.IsDirty(highcharts)) 
			{
				h.Add("tremolo" , Tremolo.ToHashtable(highcharts));
			}
			// Volume is the last child embedded, and after it only custom keys can be added.
			if (Volume.IsDirty(highcharts)) 
			{
				h.Add("volume" , Volume.ToHashtable(highcharts));
			}
			if (CustomFields.Count > 0) 
			{
				foreach (object key in CustomFields.Keys) 
				{
					// Custom keys fill only absent keys, so a custom pitch or time entry is
					// ignored whenever any form of that key was written.
					if (!h.ContainsKey(key))
					h.Add(key , CustomFields[key]);
				}
			}
			return h;
		}

		internal override string ToJSON(Highcharts highcharts) 
		{
			// ToJSON does not build. Without a prior ToHashtable or IsDirty call that found
			// changes, it returns an empty string.
			if (h.Count > 0) 
			{
				return (string) JsonConvert.SerializeObject(h);
			}
			else 
			{
				return "";
			}
		}

		internal override bool IsDirty(Highcharts highcharts) 
		{
			// IsDirty builds and caches the table as a side effect, so the parent's following
			// ToHashtable call gets this same instance.
			return this.ToHashtable(highcharts).Count > 0;
		}
	}
}
