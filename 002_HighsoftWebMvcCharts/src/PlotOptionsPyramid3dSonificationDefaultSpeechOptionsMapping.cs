using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping of a 3D pyramid chart's default speech output to sound parameters. Only options that
    /// differ from their defaults, plus custom fields, are collected for JSON output.
    /// </summary>
    public  class PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMapping : BaseObject
	{
		/// <summary>
		/// Holds the collected entries. It is filled on the first ToHashtable call and reused after
		/// that.
		/// </summary>
		private System.Collections.Hashtable h = new System.Collections.Hashtable();
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMapping ()
		{
			// Each nested option starts as the same instance as its default. A nested object
			// counts as changed only through its own IsDirty, never by comparison with that
			// default.
			this.Frequency = Frequency_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingFrequency();
			this.GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingGapBetweenNotes();
			this.Highpass = Highpass_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingHighpass();
			this.Lowpass = Lowpass_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpass();
			this.NoteDuration = NoteDuration_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingNoteDuration();
			this.Pan = Pan_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPan();
			this.Pitch = Pitch_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPitch();
			// The default is the four-character text "null", not a null reference. Setting
			// PitchString to a null reference therefore differs from the default and is emitted.
			this.PitchString = PitchString_DefaultValue = "null";
			// PitchNumber and PitchString are alternative forms of the same "pitch" key in the
			// output.
			this.PitchNumber = PitchNumber_DefaultValue = null;
			this.PlayDelay = PlayDelay_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPlayDelay();
			// The default includes the single quotes, so the plain text x differs from it and
			// would be emitted.
			this.Time = Time_DefaultValue = "'x'";
			// TimeNumber and Time are alternative forms of the same "time" key.
			this.TimeNumber = TimeNumber_DefaultValue = null;
			this.Tremolo = Tremolo_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremolo();
			this.Volume = Volume_DefaultValue = new PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingVolume();
			this.CustomFields = new System.Collections.Hashtable();
		}
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingFrequency Frequency {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingFrequency Frequency_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingHighpass Highpass {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingHighpass Highpass_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpass Lowpass {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingLowpass Lowpass_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPan Pan {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPan Pan_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPitch Pitch {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPitch Pitch_DefaultValue { get; set; }
		    
		 public string PitchString {get; set; }
		private string PitchString_DefaultValue { get; set; }
		    
		public double? PitchNumber {get; set; }
		private double? PitchNumber_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }
		///<summary>
		///Maps to the time at which the speech are spoken. Values are  in milliseconds relative to the chart sonification started. Notice that  this must happen consistently in the mapping function, so you cannot  return a random number unless you encode it in the function body itself.  Placeholders  can be used to refer to different properties of the point being sonified,  chart metadata etc. The placeholders are put in curly brackets, while normal  parentheses inside the formula need to be URI encoded. See the  {link:optionsAPI/sonification.defaultSpeechOptions.mapping.speech.formatter  formatter demo} and {link:todo  speechMetadataTokenDemo}.{br}Notice: A returned string will in effect be handled as a property string which maps to a data value, similar to  for example {js: mapToX: "customX"}. For data-based axis these could be returned as category strings in cartesian charts. Demo of mapping criteria {link:optionsAPI/sonification.defaultSpeechOptions.mapping.playDelay.criteria  See here}. Next step would be to use compositions for mapping criterias which is a separate issue, link {link:https://github.com/highcharts/highcharts/issues/17634   here}.<	/p>
		///</summary>
		 public string Time {get; set; }
		private string Time_DefaultValue { get; set; }
		    
		public double? TimeNumber {get; set; }
		private double? TimeNumber_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremolo Tremolo {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingTremolo Tremolo_DefaultValue { get; set; }
		    
		public PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingVolume Volume {get; set; }
		private PlotOptionsPyramid3dSonificationDefaultSpeechOptionsMappingVolume Volume_DefaultValue { get; set; }
		
		/// <summary>
		/// For adding CustomFields that have not been mapped above. These should be used sparingly and only where there's a missing part of the API
		/// </summary>
		public System.Collections.Hashtable CustomFields { get; set; }
		/// <summary>
		/// Builds the option map sent to the browser. Keys are the camel-case option names, and
		/// each key is present only when its value differs from the default.
		/// </summary>
		internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
		{
			// Once any entry exists, the earlier result is returned as is. Changes made after that
			// first call are not picked up.
			if(h.Count > 0)
			{
				return h;
			}
			// Nested objects are added as their own hashtables, so the JSON nests them, as in
			// {"frequency": {...}}.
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
			if (Pitch.IsDirty(highcharts))
			{
				h.Add("pitch", Pitch.ToHashtable(highcharts));
			}

			// Comparison is by string value, since string equality in C# compares contents.
			if (PitchString != PitchString_DefaultValue)
			{
				h["pitch"] = PitchString;
			}
			// Nullable comparison: a value of 0 differs from the null default and is therefore
			// written out.
			if (PitchNumber != PitchNumber_DefaultValue)
			{
				h["pitch"] = PitchNumber;
			}
			if (PlayDelay.IsDirty(highcharts))
			{
				h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
			}
			if (Time != Time_DefaultValue)
			{
				h.Add("time", Time);
			}
			if (TimeNumber != TimeNumber_DefaultValue)
			{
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
			// Custom fields fill only keys not already set above, so mapped options win over a
			// custom field with the same name.
			if (CustomFields.Count > 0)
			{
				foreach (object key in CustomFields.Keys)
				{
					if (h.ContainsKey(key)==false)
					{
						h.Add(key, CustomFields[key]);
					}
				}
			}
            
			return h;
		}
		
		/// <summary>
		/// Serializes only an already-built map. If ToHashtable has not run yet, or produced
		/// nothing, the result is an empty string rather than "{}".
		/// </summary>
		internal override string  ToJSON(Highcharts highcharts)
		{
			if(h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			} 
			
			return "";
		}

		/// <summary>
		/// Building the map as a side effect of this check fills the cache used by later
		/// ToHashtable and ToJSON calls.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
        {
			return ToHashtable(highcharts).Count > 0;
        }
	}
}
