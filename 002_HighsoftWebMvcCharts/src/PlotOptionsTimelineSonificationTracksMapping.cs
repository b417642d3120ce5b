namespace Highsoft.Web.Mvc.Charts
{
	using System.Collections;

	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;

	/// <summary>
	/// Builds the "mapping" options for a sonification track. Only settings that differ from their
	/// defaults, plus custom fields, go into the output table.
	/// </summary>
	public class PlotOptionsTimelineSonificationTracksMapping : BaseObject
	{
		/// <summary>
		/// Output cache. It is filled on the first ToHashtable call. While it holds any entry, it
		/// is returned as is and the properties are not read again.
		/// </summary>
		Hashtable h = new Hashtable();

		/// <summary>
		/// Instantiates a new PlotOptionsTimelineSonificationTracksMapping
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMapping()
		{
			// Each nested option starts as the same instance as its _DefaultValue. Nested options
			// are emitted according to their own IsDirty result, not by comparing against the
			// default.
			Frequency = Frequency_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingFrequency();
			GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingGapBetweenNotes();
			Highpass = Highpass_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingHighpass();
			Lowpass = Lowpass_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingLowpass();
			NoteDuration = NoteDuration_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingNoteDuration();
			Pan = Pan_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingPan();
			Pitch = Pitch_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingPitch();
			// The default is the four-character text "null", not a null reference. Setting
			// PitchString to null therefore counts as a change and is emitted.
			PitchString = PitchString_DefaultValue = "null";
			// Pitch, PitchString and PitchNumber all write the key "pitch"; a later form replaces
			// an earlier one.
			PitchNumber = PitchNumber_DefaultValue = default(double?);
			PlayDelay = PlayDelay_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingPlayDelay();
			// The default holds the quoted text 'x', quotes included. Both Time and TimeNumber
			// write the key "time"; TimeNumber replaces Time if both are set.
			Time = Time_DefaultValue = "'x'";
			TimeNumber = TimeNumber_DefaultValue = default(double?);
			Tremolo = Tremolo_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingTremolo();
			Volume = Volume_DefaultValue = new PlotOptionsTimelineSonificationTracksMappingVolume();
			CustomFields = new Hashtable();
		}

		/// <summary>
		/// <para>Map property values to different frequencies. Notes will be tuned to this frequency - for example &quot;c6&quot; - or a numeric value in Hertz. Example mappings include x, y, z, text, value, category, colorValue, plotX and plotY. </para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingFrequency Frequency { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingFrequency Frequency_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to time between notes in milliseconds.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to frequency option for the high pass filter.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingHighpass Highpass { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingHighpass Highpass_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to frequency option for the low pass filter.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingLowpass Lowpass { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingLowpass Lowpass_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to note duration in milliseconds.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingNoteDuration NoteDuration { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to stereo panning. Value can range from <code>-1</code>&#160; (left) to <code>1</code>&#160; (right). Example mappings include x, y, z, text, value, category, colorValue, plotX and plotY.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingPan Pan { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingPan Pan_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to pitch in semitones.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingPitch Pitch { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingPitch Pitch_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to pitch in semitones.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public string PitchString { get; set; }
		private string PitchString_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to pitch in semitones.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public double? PitchNumber { get; set; }
		private double? PitchNumber_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to play delay in milliseconds.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingPlayDelay PlayDelay { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

		/// <summary>
		/// <para>Allows to put a timestamp for a point. This is used to render the distance of the points to each other over a timeline. The value can either be mapped by a property or by values.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public string Time { get; set; }
		private string Time_DefaultValue { get; set; }

		/// <summary>
		/// <para>Allows to put a timestamp for a point. This is used to render the distance of the points to each other over a timeline. The value can either be mapped by a property or by values.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public double? TimeNumber { get; set; }
		private double? TimeNumber_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to tremolo. Tremolo is a rapid amplitude modulation on the voice.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingTremolo Tremolo { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingTremolo Tremolo_DefaultValue { get; set; }

		/// <summary>
		/// <para>Map property values to relative volume, in dB.</para>
		/// 
		/// <para><strong>Description copied from corresponding location in Highcharts Dashboards API:</strong></para>
		/// 
		/// <para>Used together with a context, this determines which 
		/// value in the context that will be mapped into a certain sound 
		/// property.</p></para>
		/// </summary>
		public PlotOptionsTimelineSonificationTracksMappingVolume Volume { get; set; }
		private PlotOptionsTimelineSonificationTracksMappingVolume Volume_DefaultValue { get; set; }

		/// <summary>
		/// Custom fields
		/// </summary>
		public Hashtable CustomFields { get; set; }

		internal override Hashtable ToHashtable(Highcharts highcharts)
		{

			// Returns the cached table without rebuilding it. Property changes made after the
			// first non-empty build do not reach the output.
			if (h.Count > 0)
			{
				return h;
			}


			// IsDirty on a child builds and caches the child's table. The ToHashtable call on the
			// next line returns that same cached table.
			if (Frequency.IsDirty(highcharts)) {
				h.Add("frequency", Frequency.ToHashtable(highcharts));
			}


			if (GapBetweenNotes.IsDirty(highcharts)) {
				h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
			}


			if (Highpass.IsDirty(highcharts)) {
				h.Add("highpass", Highpass.ToHashtable(highcharts));
			}


			if (Lowpass.IsDirty(highcharts)) {
				h.Add("lowpass", Lowpass.ToHashtable(highcharts));
			}


			if (NoteDuration.IsDirty(highcharts)) {
				h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
			}


			if (Pan.IsDirty(highcharts)) {
				h.Add("pan", Pan.ToHashtable(highcharts));
			}


			if (Pitch.IsDirty(highcharts)) {
				h.Add("pitch", Pitch.ToHashtable(highcharts));
			}


			// String != compares by value, so assigning a new "null" string does not count as a
			// change.
			if (PitchString != PitchString_DefaultValue) {
			h["pitch"] = PitchString;
			}


			// Nullable comparison: null against null is equal. Any number, including 0, differs
			// from the null default and is emitted.
			if (PitchNumber != PitchNumber_DefaultValue) {
			h["pitch"] = PitchNumber;
			}


			if (PlayDelay.IsDirty(highcharts)) {
				h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
			}


			// Compared by value. Only text that differs from 'x' (with its quotes) is emitted.
			if (Time != Time_DefaultValue) {
			h.Add("time", Time);
			}


			if (TimeNumber != TimeNumber_DefaultValue) {
			h["time"] = TimeNumber;
			}


			if (Tremolo.IsDirty(highcharts)) {
				h.Add("tremolo", Tremolo.ToHashtable(highcharts));
			}


			if (Volume.IsDirty(highcharts)) {
				h.Add("volume", Volume.ToHashtable(highcharts));
			}


			// Custom keys are added only when no named option already produced that key, so named
			// options take precedence. For example, a custom "pan" entry is dropped when Pan is
			// dirty.
			if (CustomFields.Count > 0) {
				foreach (var key in CustomFields.Keys) {
					if (!h.ContainsKey(key)) {
						h.Add(key, CustomFields[key]);
					}
				}
			}

			return h;
		}

		/// <summary>
		/// Serializes only what an earlier ToHashtable call cached. If nothing was cached, the
		/// result is the empty string, not "{}".
		/// </summary>
		internal override string ToJSON(Highcharts highcharts) {

			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";

		}

		/// <summary>
		/// Builds and caches the table as a side effect. A mapping with nothing changed reports
		/// false.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

	}
}
