/*
 * Gathers the musical mapping settings of a bellcurve sonification instrument, most of them child
 * option objects, into one Hashtable keyed by mapping name. Each child is asked IsDirty, which
 * builds and caches that child's own table, and that same table is then nested here. A child with
 * nothing set therefore adds no key. Scalar settings are compared with their defaults. The table
 * is built once into h and reused afterwards, and ToJSON serializes only a table that was already
 * built.
 */
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Define the required musical mapping options for the instrument played back in this
	/// context.
	/// </summary>
	public class BellcurveSeriesSonificationDefaultInstrumentOptionsMapping : BaseObject
	{
		/// <summary>
		/// Once this cache holds any entry, ToHashtable, IsDirty and ToJSON no longer see later
		/// changes to this object or its children.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		public BellcurveSeriesSonificationDefaultInstrumentOptionsMapping()
		{
			
			// Every child starts as a new instance and must stay non-null, because ToHashtable
			// calls IsDirty on each one without a check.
			Frequency = Frequency_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingFrequency();
			GapBetweenNotes = GapBetweenNotes_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
			Highpass = Highpass_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingHighpass();
			Lowpass = Lowpass_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpass();
			NoteDuration = NoteDuration_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration();
			Pan = Pan_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPan();
			Pitch = Pitch_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPitch();
			// PitchString defaults to the text "null", not a null reference, so assigning null
			// still counts as a change.
			string PitchStringValue = "null";
			PitchString_DefaultValue = "null";
			PitchString = PitchStringValue;
			// PitchNumber and TimeNumber default to null, so any assigned number is written, zero
			// included.
			double? PitchNumberValue = null;
			PitchNumber_DefaultValue = null;
			PitchNumber = PitchNumberValue;
			PlayDelay = PlayDelay_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay();
			// Time defaults to the text 'x' with its single quotes included. Time = "x" without
			// quotes therefore differs and is written as time: x.
			this.Time = Time_DefaultValue = "'x'";
			double? TimeNumberValue = null;
			TimeNumber_DefaultValue = null;
			TimeNumber = TimeNumberValue;
			Tremolo = Tremolo_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingTremolo();
			Volume = Volume_DefaultValue = new BellcurveSeriesSonificationDefaultInstrumentOptionsMappingVolume();
			CustomFields = new System.Collections.Hashtable();
		}



		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }

		public string PitchString { get; set; }
		private string PitchString_DefaultValue { get; set; }

		public double? PitchNumber { get; set; }
		private double? PitchNumber_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }

		public string Time { get; set; }
		private string Time_DefaultValue { get; set; }

		public double? TimeNumber { get; set; }
		private double? TimeNumber_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }

		public BellcurveSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
		private BellcurveSeriesSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }


		/// <summary>
		/// Hash map for custom fields. Custom fields for the Bellcurve series sonification default instrument options mapping.
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }


		/// <summary>
		/// Hashtable keeps no insertion order, so the key order in the JSON does not follow the
		/// order of these checks.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			if (Frequency.IsDirty(highcharts))
			{
				h.Add("frequency", Frequency.ToHashtable(highcharts));
			}
			if (GapBetweenNotes.IsDirty(highcharts))
			{
				h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
			}
			if (Highpass.IsDirty(highcharts))
			{
				h.Add("highpass", Highpass.ToHashtable(highcharts));
			}
			if (Lowpass.IsDirty(highcharts))
			{
				h.Add("lowpass", Lowpass.ToHashtable(highcharts));
			}
			if (NoteDuration.IsDirty(highcharts))
			{
				h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
			}
			if (Pan.IsDirty(highcharts))
			{
				h.Add("pan", Pan.ToHashtable(highcharts));
			}
			// Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
			// an earlier one.
			if (Pitch.IsDirty(highcharts))
			{
				// This is the only call that uses Add for pitch, and it runs first, while the key
				// is not yet present.
				h.Add("pitch", Pitch.ToHashtable(highcharts));
			}
			if (this.PitchString != PitchString_DefaultValue)
			{
				h["pitch"] = PitchString;
			}
			if (this.PitchNumber != PitchNumber_DefaultValue)
			{
				// Indexer assignment is used instead of Add so that this can replace a pitch entry
				// written above without a duplicate-key exception. Example: a dirty Pitch plus
				// PitchNumber = 3 leaves pitch: 3.
				h["pitch"] = PitchNumber;
			}
			if (PlayDelay.IsDirty(highcharts))
			{
				h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
			}
			// Time and TimeNumber share the key "time"; TimeNumber replaces Time.
			if (this.Time != Time_DefaultValue)
			{
				h.Add("time", Time);
			}
			if (this.TimeNumber != TimeNumber_DefaultValue)
			{
				// Example: Time = "x" with TimeNumber = 2 leaves time: 2, because the indexer
				// overwrites the entry added above.
				h["time"] = TimeNumber;
			}
			if (Tremolo.IsDirty(highcharts))
			{
				h.Add("tremolo", Tremolo.ToHashtable(highcharts));
			}
			if (Volume.IsDirty(highcharts))
			{
				h.Add("volume", Volume.ToHashtable(highcharts));
			}

			// Custom fields only fill keys that are still absent, so they cannot replace a child's
			// nested table or a pitch or time entry.
			if (CustomFields.Count > 0)
			{
				foreach(var key in CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, CustomFields[key]);						
					}
				}
			}

			return h;
		}

		internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
		}

		internal override bool IsDirty(Highcharts highcharts)
		{
			return this.ToHashtable(highcharts).Count > 0; 
		}
		
	}
}
