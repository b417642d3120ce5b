/*
 * Builds the sonification track mapping options as a Hashtable that holds only the values that
 * differ from their defaults, ready to be serialized to JSON. The constructor creates each child
 * mapping object and records its default. ToHashtable asks each child whether it IsDirty, nests
 * that child's own table under a camelCase key, adds any changed scalar values, and then merges
 * CustomFields. The result is cached in h, and both IsDirty and ToJSON rely on that first build.
 * ToJSON returns content only after a ToHashtable or IsDirty call has filled the cache.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;
    
    public class PlotOptionsPyramid3dSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Cache of the built options. It stays empty when nothing differs from its default, so
        /// ToHashtable rebuilds on every call until something is set.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        /// <summary>
        /// Frequency mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingFrequency Frequency {get;set;}
        /// <summary>
        /// For child-object properties the default instance is kept, but ToHashtable tests the
        /// property with IsDirty rather than comparing it to this reference.
        /// </summary>
        private PlotOptionsPyramid3dSonificationContextTracksMappingFrequency Frequency_DefaultValue {get;set;}
        
        /// <summary>
        /// Gap between two notes in seconds.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue {get;set;}
        
        /// <summary>
        /// Highpass filter applied to the note.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingHighpass Highpass {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingHighpass Highpass_DefaultValue {get;set;}
        
        /// <summary>
        /// Lowpass filter applied to the note.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingLowpass Lowpass {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingLowpass Lowpass_DefaultValue {get;set;}
        
        /// <summary>
        /// Duration of the note in seconds. If a map value is supplied, the final
        /// duration is the mapping function multiplied by the duration.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingNoteDuration NoteDuration {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue {get;set;}
        
        /// <summary>
        /// Stereo pan mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingPan Pan {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingPan Pan_DefaultValue {get;set;}
        
        /// <summary>
        /// Frequency mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingPitch Pitch {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingPitch Pitch_DefaultValue {get;set;}
        
        public string PitchString {get;set;}
        private string PitchString_DefaultValue {get;set;}
        
        /// <summary>
        /// Null means unset; any number assigned here is written under the shared "pitch" key.
        /// </summary>
        public double? PitchNumber {get;set;}
        private double? PitchNumber_DefaultValue {get;set;}
        
        public PlotOptionsPyramid3dSonificationContextTracksMappingPlayDelay PlayDelay {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue {get;set;}
        
        public string Time {get;set;}
        private string Time_DefaultValue {get;set;}
        
        public double? TimeNumber {get;set;}
        private double? TimeNumber_DefaultValue {get;set;}
        
        /// <summary>
        /// Tremolo modulation of the note.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingTremolo Tremolo {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingTremolo Tremolo_DefaultValue {get;set;}
        
        /// <summary>
        /// Volume mapping options.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMappingVolume Volume {get;set;}
        private PlotOptionsPyramid3dSonificationContextTracksMappingVolume Volume_DefaultValue {get;set;}
        /// <summary>
        /// Extra keys merged into the output after the generated ones. A custom key that matches a
        /// generated key such as "pitch" is ignored.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Each property and its default start as the same instance or value, so a freshly
        /// constructed object produces an empty table.
        /// </summary>
        public PlotOptionsPyramid3dSonificationContextTracksMapping()
        {
            Frequency = Frequency_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingPitch();
            // The default is the four-character text "null", not a null reference, so assigning a
            // real null counts as a change and writes null under "pitch".
            this.PitchString = this.PitchString_DefaultValue = "null";
            this.PitchNumber = this.PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingPlayDelay();
            // Strings are compared by value, so assigning this same text again leaves "time" out
            // of the output.
            this.Time = this.Time_DefaultValue = "'x'";
            this.TimeNumber = this.TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new PlotOptionsPyramid3dSonificationContextTracksMappingVolume();

            CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Once any entry has been added, the stored table is returned as is, and property
            // changes made after that first build do not reach the output.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            else
            {
                // OWN PROPERTIES
                if (Frequency.IsDirty(highcharts))
                {
                    // Frequency.IsDirty has already built and cached the child's table, so this
                    // call returns that same instance, which is nested rather than copied.
                    this.h.Add("frequency", Frequency.ToHashtable(highcharts));
                }

                if (GapBetweenNotes.IsDirty(highcharts))
                {
                    this.h.Add("gapBetweenNotes", GapBetweenNotes.ToHashtable(highcharts));
                }

                if (Highpass.IsDirty(highcharts))
                {
                    this.h.Add("highpass", Highpass.ToHashtable(highcharts));
                }

                if (Lowpass.IsDirty(highcharts))
                {
                    this.h.Add("lowpass", Lowpass.ToHashtable(highcharts));
                }

                if (NoteDuration.IsDirty(highcharts))
                {
                    this.h.Add("noteDuration", NoteDuration.ToHashtable(highcharts));
                }

                if (Pan.IsDirty(highcharts))
                {
                    this.h.Add("pan", Pan.ToHashtable(highcharts));
                }

                if (Pitch.IsDirty(highcharts))
                {
                    this.h.Add("pitch", Pitch.ToHashtable(highcharts));
                }

                // Pitch, PitchString and PitchNumber all write the "pitch" key; a later form
                // replaces an earlier one.
                if (this.PitchString != PitchString_DefaultValue)
                {
                    // Example: with Pitch.Max = "c5" and PitchString = "c4", the nested table
                    // holding max is replaced and "pitch" ends up as "c4".
                    this.h["pitch"] = this.PitchString;
                }
                
                if (this.PitchNumber != PitchNumber_DefaultValue)
                {
                    // Any non-null number differs from the null default, so PitchNumber = 3
                    // overrides both earlier forms and "pitch" becomes 3.
                    this.h["pitch"] = this.PitchNumber;
                }

                if (PlayDelay.IsDirty(highcharts))
                {
                    this.h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
                }

                // Time and TimeNumber share the "time" key; TimeNumber replaces Time if both are
                // set.
                if (this.Time != Time_DefaultValue)
                {
                    // Add cannot collide here because no earlier step writes "time". The
                    // TimeNumber step below uses the indexer because the key may already exist by
                    // then.
                    this.h.Add("time", this.Time);
                }
                
                if (this.TimeNumber != TimeNumber_DefaultValue)
                {
                    this.h["time"] = this.TimeNumber;
                }

                if (Tremolo.IsDirty(highcharts))
                {
                    this.h.Add("tremolo", Tremolo.ToHashtable(highcharts));
                }

                if (Volume.IsDirty(highcharts))
                {
                    this.h.Add("volume", Volume.ToHashtable(highcharts));
                }

                // OWN COLLECTION CODE
                // CUSTOM FIELDS
                if (this.CustomFields.Count > 0)
                {
                    // Keys already present are skipped rather than overwritten, since
                    // Hashtable.Add would throw on a duplicate key.
                    foreach (object key in this.CustomFields.Keys)
                    {
                        if (!this.h.ContainsKey(key))
                        {
                            this.h.Add(key, this.CustomFields[key]);
                        }
                    }
                }

                return this.h;
            }
        }

        /// <summary>
        /// Serializes only what the cached table holds and never builds it itself, so calling this
        /// before ToHashtable or IsDirty returns an empty string.
        /// </summary>
        internal override string ToJSON(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Checks if the object or one of its child objects has one ore more properties whose values differ from the default.
        /// </summary>
        /// <param name="highcharts">The Highcharts instance to which the properties are added.</param>
        /// <returns>
        /// True if the object has one or more properties whose values differ from the default.
        /// </returns>
        internal override bool IsDirty(Highsoft.Web.Mvc.Charts.Highcharts highcharts)
        {
            // Building the table is the test itself, so this call also fills the cache that later
            // ToHashtable and ToJSON calls reuse.
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
