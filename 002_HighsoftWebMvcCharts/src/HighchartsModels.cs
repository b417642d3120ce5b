using System;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts;
using System.Collections;
using System.Dynamic;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts {
    /// <summary>
    /// Volume mapping with no typed options of its own. Only entries put in CustomFields reach the
    /// output, so an empty CustomFields means this object is left out of its parent.
    /// </summary>
    public class PlotOptionsBellcurveSonificationContextTracksMappingVolume : BaseObject
    {
        /// <summary>
        /// Cache of the emitted options. Once it holds any entry, ToHashtable returns it as is, so
        /// property or CustomFields changes made after the first non-empty build are not seen.
        /// </summary>
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationContextTracksMappingVolume() {
            
			// CustomFields must stay non-null, because ToHashtable reads its Count without a null
			// check.
			CustomFields = new Hashtable();
		}
        public Hashtable CustomFields { get; set;}
	    
		/// <summary>
		/// Builds the option table for this object. It holds only CustomFields entries, and a key
		/// already in the table is not added a second time.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    // A non-empty cache is returned at once. An empty one is rebuilt on every call, so an
		    // object with nothing set can still pick up later changes.
		    if (h.Count > 0)
			{
			    return h;
			} 
		    

            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
					}
				}
			}
		    return h;
	    }

		/// <summary>
		/// ToJSON serializes only the cached table and does not build it. It returns an empty
		/// string until ToHashtable or IsDirty has filled the cache with at least one entry.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
			return "";
	    }

		/// <summary>
		/// Dirty means at least one entry will be emitted. This call also fills the cache, and
		/// parents rely on that before they ask for the table.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Note grouping for a track. A property is emitted only when it differs from the default set
    /// in the constructor.
    /// </summary>
    public class PlotOptionsBellcurveSonificationContextTracksPointGrouping : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationContextTracksPointGrouping() {
            
			// Each property and its hidden default start with the same value, so a fresh object
			// emits nothing. Setting a property back to this value removes it from the output
			// again, unless the cache is already filled.
			Algorithm = Algorithm_DefaultValue = PlotOptionsBellcurveSonificationContextTracksPointGroupingAlgorithm.Minmax;
Enabled = Enabled_DefaultValue = true;
// The group timespan is in milliseconds. Any value other than 15 is emitted, including null.
GroupTimespan = GroupTimespan_DefaultValue = 15;
// Strings are compared with the string equality operator, so assigning a new "y" string counts as
// unchanged.
Prop = Prop_DefaultValue = "y";
			CustomFields = new Hashtable();
		}
        /**
         * Algorithm used to group data.
         */
        public PlotOptionsBellcurveSonificationContextTracksPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsBellcurveSonificationContextTracksPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }		
        
        /**
         * Whether to group data points.
         */
        public System.Nullable<bool> Enabled { get; set; }
        private System.Nullable<bool> Enabled_DefaultValue { get; set; }		
        
        /**
         * The timespan per grouped points in milliseconds.
         */
        public System.Nullable<double> GroupTimespan { get; set; }
        private System.Nullable<double> GroupTimespan_DefaultValue { get; set; }		
        
        /**
         * The point property used when grouping.
         */
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }		
        
        public Hashtable CustomFields { get; set;}
	    
		/// <summary>
		/// Typed properties are added first and CustomFields last. A custom key that matches a
		/// typed key already present is skipped, so typed values win over custom ones.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            // An enum value is written as its name with the first character lowercased, for
            // example Minmax becomes "minmax".
            if(this.Algorithm != this.Algorithm_DefaultValue) {
			     h.Add("algorithm", highcharts.FirstCharacterToLower(Algorithm.ToString()));
	        } 
            
            
            // Nullable comparison: null differs from true, so clearing Enabled emits "enabled":
            // null rather than leaving the key out.
            if(this.Enabled != this.Enabled_DefaultValue) {
			     h.Add("enabled", this.Enabled);
	        } 
            
            if(this.GroupTimespan != this.GroupTimespan_DefaultValue) {
			     h.Add("groupTimespan", this.GroupTimespan);
	        } 
            
            if(this.Prop != this.Prop_DefaultValue) {
			     h.Add("prop", this.Prop);
	        } 
            
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Default options for instruments. Nested option objects are emitted only when they report
    /// themselves dirty, and the scalar properties only when they differ from their defaults.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptions : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptions() {
            
			// The default for each nested object is the same instance as the property. Nested
			// objects are therefore judged by IsDirty and not by comparison with their defaults.
			ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsActiveWhen();
// The default is null, so any non-null Instrument is emitted. Because the type is object, the
// comparison is by reference.
Instrument = Instrument_DefaultValue = null;
// The default is the four-character text "null", not a null reference. Only other text is emitted,
// and assigning null itself does count as a change.
InstrumentString = InstrumentString_DefaultValue = "null";
Mapping = Mapping_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMapping();
// An empty MidiName counts as the default, while null differs from it and is emitted.
MidiName = MidiName_DefaultValue = "";
PointGrouping = PointGrouping_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsPointGrouping();
RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
Type = Type_DefaultValue = PlotOptionsBellcurveSonificationDefaultInstrumentOptionsType.Instrument;
			CustomFields = new Hashtable();
		}
        /**
         * Set up the conditions when the instrument should be activated hence playable.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }		
        
        /**
         * Instruments of Soundfont/Salamander
         */        
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }		
        
        /**
         * Instruments of Soundfont/Salamander
         */        
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }		
        
        /**
         * How to map data values to instrument controls.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }		
        
        /**
         * Midi name of custom instrument. Instruments play on MIDI channel 0 by default, to
         * play on different channel use `midiChannel` instead.
         */
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }		
        
        /**
         * Grouping of notes when timeinterval is less than one note.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }		
        
        /**
         * Whether to round frequency to closest musical note. Note frequency follows equal
         * temperament.
         */
        public System.Nullable<bool> RoundToMusicalNotes { get; set; }
        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }		
        
        /**
         * Show or hide the play marker.
         */
        public System.Nullable<bool> ShowPlayMarker { get; set; }
        private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }		
        
        /**
         * Type of track.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsType Type { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }		
        
        public Hashtable CustomFields { get; set;}
	    
		/// <summary>
		/// Output keys follow the JSON option names. Each nested object is added as its own table
		/// and stays out when it has nothing set.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            // IsDirty fills the child's cache, so the ToHashtable call that follows returns that
            // same table.
            if (ActiveWhen.IsDirty(highcharts)) {
			    h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
			}
             
            // Instrument and InstrumentString both write the "instrument" key.
            if(this.Instrument != this.Instrument_DefaultValue) {
			     h.Add("instrument", this.Instrument);
	        } 
            
            if(this.InstrumentString != this.InstrumentString_DefaultValue) {
			     h["instrument"] = this.InstrumentString;
	        } 
         
            if (Mapping.IsDirty(highcharts)) {
			    h.Add("mapping", Mapping.ToHashtable(highcharts));
			}
             
            if(this.MidiName != this.MidiName_DefaultValue) {
			     h.Add("midiName", this.MidiName);
	        } 
            
            if (PointGrouping.IsDirty(highcharts)) {
			    h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
			}
             
            if(this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue) {
			     h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
	        } 
            
            if(this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue) {
			     h.Add("showPlayMarker", this.ShowPlayMarker);
	        } 
            
            // The enum name is emitted with its first letter lowercased, for example Instrument
            // becomes "instrument".
            if(this.Type != this.Type_DefaultValue) {
			     h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
	        } 
            
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Conditions for when an instrument plays. Every numeric threshold defaults to null, so only
    /// the values that are set are emitted.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsActiveWhen : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsActiveWhen() {
            
			// A threshold counts as set only when it is non-null. A value of 0 differs from null
			// and is emitted.
			CrossingDown = CrossingDown_DefaultValue = default(System.Nullable<double>);
CrossingUp = CrossingUp_DefaultValue = default(System.Nullable<double>);
Max = Max_DefaultValue = default(System.Nullable<double>);
Min = Min_DefaultValue = default(System.Nullable<double>);
// An empty Prop is the default. Null differs from the empty string and would be emitted as "prop":
// null.
Prop = Prop_DefaultValue = "";
			CustomFields = new Hashtable();
		}
        /**
         * Start playing the note when Y value crosses this value from above.
         */
        public System.Nullable<double> CrossingDown { get; set; }
        private System.Nullable<double> CrossingDown_DefaultValue { get; set; }		
        
        /**
         * Start playing the note when Y value crosses this value from below.
         */
        public System.Nullable<double> CrossingUp { get; set; }
        private System.Nullable<double> CrossingUp_DefaultValue { get; set; }		
        
        /**
         * Start playing the note only when Y value is less than or equal to this value.
         */
        public System.Nullable<double> Max { get; set; }
        private System.Nullable<double> Max_DefaultValue { get; set; }		
        
        /**
         * Start playing the note only when Y value is greater than or equal to this value.
         */
        public System.Nullable<double> Min { get; set; }
        private System.Nullable<double> Min_DefaultValue { get; set; }		
        
        /**
         * `undefined`<br>Name of the Y-value property to use for conditional playing. By default,
         * this will use mapping.pitch.prop option.
         */
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }		
        
        public Hashtable CustomFields { get; set;}
	    
		/// <summary>
		/// The thresholds are written unchanged and in order. Nothing here checks that Min is no
		/// larger than Max.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            if(this.CrossingDown != this.CrossingDown_DefaultValue) {
			     h.Add("crossingDown", this.CrossingDown);
	        } 
            
            if(this.CrossingUp != this.CrossingUp_DefaultValue) {
			     h.Add("crossingUp", this.CrossingUp);
	        } 
            
            if(this.Max != this.Max_DefaultValue) {
			     h.Add("max", this.Max);
	        } 
            
            if(this.Min != this.Min_DefaultValue) {
			     h.Add("min", this.Min);
	        } 
            
            if(this.Prop != this.Prop_DefaultValue) {
			     h.Add("prop", this.Prop);
	        } 
            
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Maps data values to sound controls. Several options exist both as a nested object and as a
    /// scalar form that shares the same JSON key.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMapping : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMapping() {
            
			Frequency = Frequency_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingFrequency();
GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingGapBetweenNotes();
Highpass = Highpass_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpass();
Lowpass = Lowpass_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpass();
NoteDuration = NoteDuration_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingNoteDuration();
Pan = Pan_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPan();
Pitch = Pitch_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPitch();
// The text "null" is the default for PitchString, so only other text is emitted.
PitchString = PitchString_DefaultValue = "null";
// The null default means any number, 0 included, is emitted as "pitch".
PitchNumber = PitchNumber_DefaultValue = default(System.Nullable<double>);
PlayDelay = PlayDelay_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPlayDelay();
// The default text includes its quotes, exactly as written here. Only a string different from it
// is emitted as "time".
Time = Time_DefaultValue = "'x'";
// A numeric time offset is emitted under the same "time" key as Time, and only when non-null.
TimeNumber = TimeNumber_DefaultValue = default(System.Nullable<double>);
Tremolo = Tremolo_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingTremolo();
Volume = Volume_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingVolume();
			CustomFields = new Hashtable();
		}
        /**
         * Property given as option within instruments, overrides value given in overriding
         * other options. Used internally for example to allow percussion instrument override
         * notes.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingFrequency Frequency { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingFrequency Frequency_DefaultValue { get; set; }		
        
        /**
         * Delay between notes.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }		
        
        /**
         * Mapping options for highpass filter.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpass Highpass { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpass Highpass_DefaultValue { get; set; }		
        
        /**
         * Mapping options for lowpass filter.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpass Lowpass { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpass Lowpass_DefaultValue { get; set; }		
        
        /**
         * Duration of notes.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingNoteDuration NoteDuration_DefaultValue { get; set; }		
        
        /**
         * Pan position of note, from -1.0 (left ear) to 1.0 (right ear). The same panning
         * applies to all notes within same instrument.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPan Pan { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPan Pan_DefaultValue { get; set; }		
        
        /**
         * Pitch of note.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPitch Pitch { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPitch Pitch_DefaultValue { get; set; }		
        
        /**
         * Pitch of note.
         */
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }		
        
        /**
         * Pitch of note.
         */
        public System.Nullable<double> PitchNumber { get; set; }
        private System.Nullable<double> PitchNumber_DefaultValue { get; set; }		
        
        /**
         * Delay between the start of the note, and when the note is played.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingPlayDelay PlayDelay_DefaultValue { get; set; }		
        
        /**
         * Time offset in milliseconds.
         */
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }		
        
        /**
         * Time offset in milliseconds.
         */
        public System.Nullable<double> TimeNumber { get; set; }
        private System.Nullable<double> TimeNumber_DefaultValue { get; set; }		
        
        /**
         * Mapping options for tremolo.
         * 
         * @since 10.0.0 
         * @apioption sonification.defaultInstrumentOptions.mapping.tremolo
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingTremolo Tremolo { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingTremolo Tremolo_DefaultValue { get; set; }		
        
        /**
         * Volume of note, where 0 is silent and 1 is maximum volume.
         * 
         * Note: Based on tests done, volume does not affect instruments linearly, they achieve
         * maximum volume sooner. For midi, there's a workaround done to make the impact
         * linear. So if you're not happy with the volume of note with mp3 or oscillator,
         * consider using midi or linearizing before mapping high values.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingVolume Volume { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingVolume Volume_DefaultValue { get; set; }		
        
        public Hashtable CustomFields { get; set;}
	    
		/// <summary>
		/// The nested objects, pitch, time and custom fields are added in the order of the
		/// statements below. The keys shared by the pitch and time forms all come from this one
		/// method.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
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
             
            // The object form, the string form and the number form all write the "pitch" key.
            if (Pitch.IsDirty(highcharts)) {
			    h.Add("pitch", Pitch.ToHashtable(highcharts));
			}
             
            if(this.PitchString != this.PitchString_DefaultValue) {
			     h["pitch"] = this.PitchString;
	        } 
            
            if(this.PitchNumber != this.PitchNumber_DefaultValue) {
			     h["pitch"] = this.PitchNumber;
	        } 
            
            if (PlayDelay.IsDirty(highcharts)) {
			    h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
			}
             
            // Time and TimeNumber both write the "time" key.
            if(this.Time != this.Time_DefaultValue) {
			     h.Add("time", this.Time);
	        } 
            
            if(this.TimeNumber != this.TimeNumber_DefaultValue) {
			     h["time"] = this.TimeNumber;
	        } 
            
            if (Tremolo.IsDirty(highcharts)) {
			    h.Add("tremolo", Tremolo.ToHashtable(highcharts));
			}
             
            if (Volume.IsDirty(highcharts)) {
			    h.Add("volume", Volume.ToHashtable(highcharts));
			}
             
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Frequency mapping with no typed options. Only CustomFields entries are emitted, and an empty
    /// one leaves "frequency" out of the mapping.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingFrequency() {
            
			CustomFields = new Hashtable();
		}
        public Hashtable CustomFields { get; set;}
	    
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Gap between notes with no typed options. Only CustomFields entries are emitted.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingGapBetweenNotes() {
            
			CustomFields = new Hashtable();
		}
        public Hashtable CustomFields { get; set;}
	    
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Highpass filter mapping. The filter is emitted only when its frequency or resonance child,
    /// or its own CustomFields, holds an entry.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpass : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpass() {
            
			Frequency = Frequency_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassFrequency();
Resonance = Resonance_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassResonance();
			CustomFields = new Hashtable();
		}
        /**
         * Audio frequency, in Hz, where the filter affects audio, within possible range of human
         * hearing, from 20 to 20000.
         * 
         * #### Note: Frequency values, where the hearing is limiting:
         * 
         * Low frequency limit:
         * - Adults rarely hear below 20 Hz.
         * 
         * High frequency limit:
         * - nearly all people over the age of 21 cannot hear above 16 kHz (16,000 Hz)
         * - people over the age of 40 have almost no hearing above 19 kHz
         * - most teenagers can hear up to around 17 or 18 kHz.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassFrequency Frequency_DefaultValue { get; set; }		
        
        /**
         * Peak height at `frequency` relative to rest of frequencies. From a technical viewpoint,
         * this is the Quality factor (Q) of the filter, but in the context of audio mapping
         * it represents how sharp the cut is at the cutpoint.
         * Large number -> sharp audio cut, small number -> more gradual audio cut. Goes from
         * 0.0001 to 1000.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassResonance Resonance_DefaultValue { get; set; }		
        
        public Hashtable CustomFields { get; set;}
	    
		/// <summary>
		/// Children are checked with IsDirty first, and that call fills their caches. Their tables
		/// are then nested under "frequency" and "resonance".
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            if (Frequency.IsDirty(highcharts)) {
			    h.Add("frequency", Frequency.ToHashtable(highcharts));
			}
             
            if (Resonance.IsDirty(highcharts)) {
			    h.Add("resonance", Resonance.ToHashtable(highcharts));
			}
             
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Highpass frequency with no typed options. Only CustomFields entries are emitted.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassFrequency : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassFrequency() {
            
			CustomFields = new Hashtable();
		}
        public Hashtable CustomFields { get; set;}
	    
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Highpass resonance with no typed options. Only CustomFields entries are emitted.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassResonance : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingHighpassResonance() {
            
			CustomFields = new Hashtable();
		}
        public Hashtable CustomFields { get; set;}
	    
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }

    /// <summary>
    /// Lowpass filter mapping. Its structure and emission rules match the highpass filter.
    /// </summary>
    public class PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpass : BaseObject
    {
        private Hashtable h =  new Hashtable();
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpass() {
            
			Frequency = Frequency_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassFrequency();
Resonance = Resonance_DefaultValue = new PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassResonance();
			CustomFields = new Hashtable();
		}
        /**
         * Audio frequency, in Hz, where the filter affects audio, within possible range of human
         * hearing, from 20 to 20000.
         * 
         * #### Note: Frequency values, where the hearing is limiting:
         * 
         * Low frequency limit:
         * - Adults rarely hear below 20 Hz.
         * 
         * High frequency limit:
         * - nearly all people over the age of 21 cannot hear above 16 kHz (16,000 Hz)
         * - people over the age of 40 have almost no hearing above 19 kHz
         * - most teenagers can hear up to around 17 or 18 kHz.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassFrequency Frequency_DefaultValue { get; set; }		
        
        /**
         * Peak height at `frequency` relative to rest of frequencies. From a technical viewpoint,
         * this is the Quality factor (Q) of the filter, but in the context of audio mapping
         * it represents how sharp the cut is at the cutpoint.
         * Large number -> sharp audio cut, small number -> more gradual audio cut. Goes from
         * 0.0001 to 1000.
         */
        public PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance { get; set; }
        private PlotOptionsBellcurveSonificationDefaultInstrumentOptionsMappingLowpassResonance Resonance_DefaultValue { get; set; }		
        
        public Hashtable CustomFields { get; set;}
	    
		/// <summary>
		/// The frequency and resonance children appear only when they have content, and custom keys
		/// never replace "frequency" or "resonance".
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
		    if (h.Count > 0)
			{
			    return h;
			} 
		    
            if (Frequency.IsDirty(highcharts)) {
			    h.Add("frequency", Frequency.ToHashtable(highcharts));
			}
             
            if (Resonance.IsDirty(highcharts)) {
			    h.Add("resonance", Resonance.ToHashtable(highcharts));
			}
             
            if (CustomFields.Count > 0) {
			    foreach(object i in CustomFields.Keys) {
					if(!h.ContainsKey(i)) {
				        h.Add(i, CustomFields[i]);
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

		internal override bool IsDirty(Highcharts highcharts) {
		    return ToHashtable(highcharts).Count > 0;
		}
    }
}
