using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for one context track of a solid gauge series's sonification. Only values that
    /// differ from the defaults set in the constructor are written out. A nested option object is
    /// written only when it reports itself dirty.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Cache of the serialized options. It stays empty until ToHashtable finds at least one
        /// non-default value. After that it is never cleared, so later property changes are not
        /// reflected.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Each public property starts equal to its private default. Later comparisons therefore
        /// detect only values the caller has actually changed.
        /// </summary>
        public SolidgaugeSeriesSonificationContextTracks()
        {
            // The nested defaults are the same instances as the public properties. Changing a
            // member of ActiveWhen still makes it dirty, because dirtiness is checked through
            // IsDirty rather than by comparing references. Replacing ActiveWhen with null makes
            // ToHashtable throw.
            ActiveWhen = ActiveWhen_DefaultValue = new SolidgaugeSeriesSonificationContextTracksActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-character text "null", not a null reference. Assigning a
            // real null therefore counts as a change, and a JSON null is written under
            // "instrument".
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMapping();
            // An empty MidiName is treated as unset. Any other text, including whitespace, is
            // written.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new SolidgaugeSeriesSonificationContextTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            TimeInterval = TimeInterval_DefaultValue = null;
            Type = Type_DefaultValue = SolidgaugeSeriesSonificationContextTracksType.Instrument;
            ValueInterval = ValueInterval_DefaultValue = null;
            ValueMapFunction = ValueMapFunction_DefaultValue = SolidgaugeSeriesSonificationContextTracksValueMapFunction.Linear;
            // The default includes the single quotes. A plain "x" compares as different and is
            // written as "x".
            ValueProp = ValueProp_DefaultValue = "'x'";
            CustomFields = new Hashtable();
        }

    /// <summary>Test if context track is active. If specified,  the rest of the context track is ignored unless the selector returns  true.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksActiveWhen</value>
        public SolidgaugeSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private SolidgaugeSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

    /// <summary>Instrument to use for this track's parameter mapping. If not specified, the instrument is based on context information.</summary>
    /// <value>Object</value>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

    /// <summary>Instrument to use for this track's parameter mapping. If not specified, the instrument is based on context information. String has range 0-127 for melodic instruments, or 0-100 for percussion instruments. This is the General MIDI notation for instruments.</summary>
    /// <value>String</value>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

    /// <summary>A mapping between chart context and sound. Each key is a sonification option (see linked child reference), where the value defines what context to map to that particular option. The context variables that can be mapped are defined in the respective ContextTrack type  references.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMapping</value>
        public SolidgaugeSeriesSonificationContextTracksMapping Mapping { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

    /// <summary>The name of the MIDI track in general MIDI notation. Used to export MIDI files from the sonification module.</summary>
    /// <value>String</value>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

    /// <summary>Joins data points together to play multi-pitch chords. Points are grouped optionally by a specific time interval, and played together as a single sound. The pitch is based on the average value (by default) within each time interval. The properties of the chord are mapped to the averaged data within each time interval.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksPointGrouping</value>
        public SolidgaugeSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private SolidgaugeSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

    /// <summary>If true, round the note pitch to the musical note value value closest to the true pitch value.</summary>
    /// <value>Boolean</value>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

    /// <summary>Whether to display a play marker that travels along with the data during context track playback. If set to &quot;&quot;true&quot;&quot;, the play marker is shown as a circle that rides along the curve in the series. In inverted charts, the marker moves horizontally instead of vertically. The play marker uses the regular marker color and hover color options from the series.marker configuration by default. The play marker also scales as the hover marker when hovering the mouse or touching the play marker.</summary>
    /// <value>Boolean</value>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

    /// <summary>Time in milliseconds between notes playing in this track during playback. Only applied when track.type is set to &apos;pointPlay&apos;.</summary>
    /// <value>Number</value>
        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }

    /// <summary>The type of playback to use when sonifying playback. Options include&lt;br&gt;&lt;br&gt;&apos;&apos;simultaneous&apos;: &lt;/b&gt;Playback all values at once and stop simultaneously at the end.&lt;br&gt;&lt;br&gt;&lt;b&gt;&apos;&lt;/b&gt;&apos;sequential&apos;&lt;/b&gt;: Play values sequentially over a user-specified time frame. Notes continue   playing after the track has ended until each note has played its full duration.&lt;br&gt;&lt;br&gt;&lt;b&gt;&lt;b&gt;&apos;pointPlay&apos;&lt;/b&gt;&lt;/b&gt;: Play a single note for each data in the track.&lt;br&gt;   - Only plays the currently focused point. Defaults to the first point in the   track if no points are in focus.&lt;br&gt;   - The note plays for the duration of the note as       specified in &lt;/b&gt;`series.sonification.mapping.noteDuration`           &lt;b&gt;.&lt;br&gt;   - Never repeats more than       specified in &lt;/b&gt;`sonification.defaultSpeechOptions.maxPlayTime`&lt;/b&gt;      &lt;b&gt;.&lt;/b&gt;     &lt;br&gt;&lt;br&gt;&lt;b&gt;&apos;&lt;/b&gt;&apos;speech&apos;&lt;/b&gt;: Play the current point out loud using speech synthesis. Uses the first      &lt;b&gt;&lt;/b&gt;&lt;br&gt;  &lt;b&gt;&lt;/b&gt;`point.name`               &lt;b&gt;&lt;/b&gt;,&lt;/b&gt;        &lt;b&gt;&lt;br&gt;      &lt;/b&gt;`point.category`            &lt;b&gt;&lt;/b&gt; or           &lt;br&gt;   &lt;b&gt;&lt;b&gt;&lt;/b&gt;`point.x,`&lt;/b&gt;  to create the spoken message. &lt;br&gt;   - Does not play any sounds   (pitch, volume, tremolo, etc.)   for this track, only speech. This means     &lt;b&gt;&lt;/b&gt;&lt;br&gt;     &lt;/b&gt;`sonfication.tracks.mapping`   &lt;b&gt;&lt;/b&gt;          options are not supported.&lt;br&gt;   &lt;b&gt;&lt;/b&gt;- The speech message is readable with   s     &lt;b&gt;&lt;/b&gt;creen readers installed, such as Apple Voiceover, Microsoft Narrator, etc.       &lt;b&gt;&lt;/b&gt;&lt;br&gt;   &lt;b&gt;&lt;/b&gt;- Only plays the point that is in focus. Defaults to the first point in the track if no points are in focus.        &lt;b&gt;&lt;/b&gt;&lt;br&gt;  &lt;b&gt;&lt;/b&gt;- The point name is either the first defined category, row name, or       any point data&lt;/b&gt;          &lt;b&gt;.name&lt;/b&gt;    &lt;b&gt;. Based on wether &lt;/b&gt;`sonification.defaultSpeechOption.preferCategoryForSpeech`            &lt;b&gt;&lt;/b&gt;&lt;br&gt;    &lt;b&gt;&lt;/b&gt;is set to &quot;&quot;true&quot;&quot; or &quot;&quot;false&quot;&quot; (by default, category comes first).&lt;/b&gt; &lt;br&gt;  &lt;b&gt;&lt;/b&gt;- The point's x-value is read out loud if no category or point name is available. dateFormats in  &lt;/b&gt;`sonification.globalContextTracks.dateFormats`               &lt;b&gt;&lt;/b&gt;&lt;br&gt;  &lt;b&gt;&lt;/b&gt;are applied if the x-value has a time component.&lt;/b&gt; {@link #. sonification.defaultSpeechOptions.addHistory}.Defaults to &quot;&quot;auto&quot;, which is true for sequential playback and false for simultaneous playback.</value>
        public SolidgaugeSeriesSonificationContextTracksType Type { get; set; }
        private SolidgaugeSeriesSonificationContextTracksType Type_DefaultValue { get; set; }

    /// <summary>The difference between points in Y axis units before sounding the next note in the track.</summary>
    /// <value>Number</value>
        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }

    /// <summary>Name of map function to use to map values. Note that this is the name of a function registered in the Highcharts.maps hash.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksValueMapFunction</value>
        public SolidgaugeSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private SolidgaugeSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

    /// <summary>Which point property to sonify. Supports nested properties, where properties are separated by a dot (e.g.&amp;nbsp;&lt;code&gt;rating.score&lt;/code&gt;). Also supports syntax for requiring that an object has a property defined by using square brackets, e.g. &lt;code&gt;priceHistory[date=2014-01-10].open&lt;/code&gt; would look for the &lt;code&gt;open&lt;/code&gt; value of a point object nested within the&amp;nbsp;&lt;code&gt;priceHistory&lt;/code&gt;&amp;nbsp;array whose &lt;code&gt;&lt;/code&gt;&lt;code&gt;date&lt;/code&gt; prop equals the string &lt;em&gt;&lt;code&gt;&apos;2014-01-10&apos;&lt;/code&gt;&lt;/em&gt;. If a nested array structure has multiple matches with the given &lt;code&gt;prop&lt;/code&gt; key-value pair, the first match is sonified. If not searching nested objects, properties are accessed directly, i.e. a &lt;code&gt;valueProp&lt;/code&gt; of &lt;code&gt;y&lt;/code&gt; would sonify &lt;code&gt;point.y&lt;/code&gt; for each point.</value>
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once anything has been cached, the cached table is returned unchanged. If no option
            // was ever set, the table stays empty and is rebuilt on every call.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty on the child runs the child's own ToHashtable and fills the child's cache.
            // The call to ToHashtable just after it returns that same cached table.
            if (ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // For an object, != compares references. Any non-null Instrument counts as set, even
            // one equal in value to something else.
            if (Instrument != Instrument_DefaultValue) {
                h.Add("instrument", Instrument);
            }
            // Instrument and InstrumentString both write the "instrument" key; if both are set,
            // InstrumentString replaces Instrument.
            if (InstrumentString != InstrumentString_DefaultValue) {
                h["instrument"] = InstrumentString;
            }
            if (Mapping.IsDirty(highcharts)) {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            // String != compares by value here, so a different string instance with the same text
            // counts as unchanged.
            if (MidiName != MidiName_DefaultValue) {
                h.Add("midiName", MidiName);
            }
            if (PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            // The default is true, so only false or null is written. Null is written as a JSON
            // null.
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            // The default is null, so any number is written, including 0 and NaN.
            if (TimeInterval != TimeInterval_DefaultValue) {
                h.Add("timeInterval", TimeInterval);
            }
            if (Type != Type_DefaultValue) {
                // The enum name is sent with its first letter lowered to match the script's option
                // names. For example, a member named PointPlay becomes "pointPlay". The default
                // member is never written.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (ValueInterval != ValueInterval_DefaultValue) {
                h.Add("valueInterval", ValueInterval);
            }
            if (ValueMapFunction != ValueMapFunction_DefaultValue) {
                // Converted the same way as Type. The default Linear is left out so the script
                // applies its own default.
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }
            if (ValueProp != ValueProp_DefaultValue) {
                h.Add("valueProp", ValueProp);
            }
            // Custom fields are added after the typed options. A custom key that matches a key
            // already written is skipped, so the typed value wins. CustomFields must not be null,
            // or the Count check throws.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    // Keys are compared with the Hashtable's default equality. The string "type"
                    // matches a typed key, but a different object that only prints as "type" does
                    // not.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            // ToJSON only reads the cache and never builds it. ToHashtable or IsDirty must run
            // first, or the result is the empty string even when options were set.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            // An empty string, not "{}", marks an object with nothing to send.
            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            // IsDirty is not a pure check: it fills the cache as a side effect. A later change to
            // a property is then ignored by both ToHashtable and ToJSON.
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Conditions that gate a context track. All members default to null or empty, so the object is
    /// dirty only once a threshold, a prop or a custom field is set.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Same caching rule as the parent: filled once, never cleared.
        /// </summary>
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksActiveWhen()
        {
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            // An empty Prop means unset. The script then tests the default data property.
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

    /// <summary>Active when the value is crossing down this value</summary>
    /// <value>Number</value>
        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { get; set; }

    /// <summary>Active when the value is crossing up this value</summary>
    /// <value>Number</value>
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { get; set; }

    /// <summary>Active when the chart is finding max value of this data prop. Use together with prop and min if using a custom data prop.</summary>
    /// <value>Number</value>
        public double? Max { get; set; }
        private double? Max_DefaultValue { get; set; }

    /// <summary>Active when the chart is finding min value of this data prop. Use together with prop and max if using a custom data prop.</summary>
    /// <value>Number</value>
        public double? Min { get; set; }
        private double? Min_DefaultValue { get; set; }

    /// <summary>Data property to use when testing min, max, crossingUp and crossingDown, When it occurs in the inner mapping options parent objects.</summary>
    /// <value>String</value>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Each threshold is written independently. Setting Min larger than Max is not checked
            // here.
            if (CrossingDown != CrossingDown_DefaultValue) {
                h.Add("crossingDown", CrossingDown);
            }
            if (CrossingUp != CrossingUp_DefaultValue) {
                h.Add("crossingUp", CrossingUp);
            }
            // Any number, including 0, counts as set because the default is null.
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            if (Prop != Prop_DefaultValue) {
                h.Add("prop", Prop);
            }
            // Typed keys take precedence over custom keys with the same name.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Sound mappings for a context track. Several typed properties share one JSON key; within
    /// each group a later form replaces an earlier one.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMapping : BaseObject
    {
        /// <summary>
        /// Filled on the first call that finds a change, then returned as is.
        /// </summary>
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMapping()
        {
            // Every nested mapping is created here. Replacing any of them with null makes
            // ToHashtable throw when it calls IsDirty.
            Frequency = Frequency_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingFrequency();
            GapBetweenNotes = GapBetweenNotes_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingGapBetweenNotes();
            Highpass = Highpass_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingHighpass();
            Lowpass = Lowpass_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingLowpass();
            NoteDuration = NoteDuration_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingNoteDuration();
            Pan = Pan_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingPan();
            Pitch = Pitch_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingPitch();
            // As with InstrumentString, the default is the text "null". A real null reference
            // counts as a change.
            PitchString = PitchString_DefaultValue = "null";
            PitchNumber = PitchNumber_DefaultValue = null;
            PlayDelay = PlayDelay_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingPlayDelay();
            // The default includes the single quotes. Plain "x" is written as a change.
            Time = Time_DefaultValue = "'x'";
            TimeNumber = TimeNumber_DefaultValue = null;
            Tremolo = Tremolo_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingTremolo();
            Volume = Volume_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingVolume();
            CustomFields = new Hashtable();
        }

    /// <summary>Options for the instrument frequency applied for this track&apos;s sonified notes.&lt;br&gt;Frequency is measured in Hz (cycles per second).</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingFrequency</value>
        public SolidgaugeSeriesSonificationContextTracksMappingFrequency Frequency { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingFrequency Frequency_DefaultValue { get; set; }

    /// <summary>Options for the pause between notes. Given in milliseconds.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingGapBetweenNotes</value>
        public SolidgaugeSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingGapBetweenNotes GapBetweenNotes_DefaultValue { get; set; }

    /// <summary>Applies a highpass filter to this track&apos;s sonified notes. Filters frequencies above and below the specified &lt;c&gt;frequency&lt;/c&gt;.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingHighpass</value>
        public SolidgaugeSeriesSonificationContextTracksMappingHighpass Highpass { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingHighpass Highpass_DefaultValue { get; set; }

    /// <summary>Applies a lowpass filter to this track&apos;s sonified notes. Filters frequencies above and below the specified &lt;c&gt;frequency&lt;/c&gt;.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingLowpass</value>
        public SolidgaugeSeriesSonificationContextTracksMappingLowpass Lowpass { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingLowpass Lowpass_DefaultValue { get; set; }

    /// <summary>Options for note duration. Note duration must be greater than 20 milliseconds.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingNoteDuration</value>
        public SolidgaugeSeriesSonificationContextTracksMappingNoteDuration NoteDuration { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingNoteDuration NoteDuration_DefaultValue { get; set; }

    /// <summary>Pan position for all notes in this track. By default, tracks are panned relative to how many exist on the chart. If last track or the only track in the chart, panned all the way to right ear (for stereo systems).</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingPan</value>
        public SolidgaugeSeriesSonificationContextTracksMappingPan Pan { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingPan Pan_DefaultValue { get; set; }

    /// <summary>Options for pitch relative to a musical note. Pitch is used to distinguish different data points from one another.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingPitch</value>
        public SolidgaugeSeriesSonificationContextTracksMappingPitch Pitch { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingPitch Pitch_DefaultValue { get; set; }

    /// <summary>Pitch expressed as a scientific pitch notation value. Allows specifying pitch as a full octave+semitone in one string, e.g &apos;C4&apos; or &apos;Gb6&apos;. Can also be set using mapping.pitchNumber.&lt;br&gt;&lt;br&gt;Valid values of scientific pitches range from C2 to B6. The number is the octave, where C4 is middle C.&lt;br&gt;&lt;br&gt;A value of &apos;C4&apos; is the first note of the &quot;First octave&quot;, which is the range of notes of the &lt;b&gt;first octave muliplier&lt;/b&gt;.&lt;b&gt;&lt;br&gt;&lt;/b&gt;&lt;br&gt;A value of &apos;C4&apos; would be a &lt;b&gt;pitch multiplier&lt;/b&gt; of &lt;b&gt;1&lt;/b&gt;.&lt;b&gt;&lt;br&gt;&lt;/b&gt;&lt;br&gt;A value of &apos;C6&apos; is the first note in the &quot;Third octave&quot;, which is the range of notes of the &lt;b&gt;third octave&lt;/b&gt; &lt;b&gt;multiplier&lt;/b&gt;.&lt;b&gt;&lt;br&gt;&lt;/b&gt;&lt;br&gt;A value of &apos;C6&apos; would be a &lt;b&gt;pitch multiplier&lt;/b&gt; of &lt;b&gt;4&lt;/b&gt;.&lt;br&gt;&lt;br&gt;&lt;b&gt;Valid options&lt;/b&gt;: The list of all valid scientific pitch values:&lt;br&gt;&lt;code&gt;&apos;C2&apos;, &apos;C#2&apos;, &apos;Db2&apos;, &apos;D2&apos;, &apos;D#2&apos;, &apos;Eb2&apos;, &apos;E2&apos;, &apos;F2&apos;, &apos;F#2&apos;, &apos;Gb2&apos;, &apos;G2&apos;, &apos;G#2&apos;, &apos;Ab2&apos;, &apos;A2&apos;, &apos;A#2&apos;, &apos;Bb2&apos;, &apos;B2&apos;,&lt;br&gt;&apos;C3&apos;, &apos;C#3&apos;, &apos;Db3&apos;, &apos;D3&apos;, &apos;D#3&apos;, &apos;Eb3&apos;, &apos;E3&apos;, &apos;F3&apos;, &apos;F#3&apos;, &apos;Gb3&apos;, &apos;G3&apos;, &apos;G#3&apos;, &apos;Ab3&apos;, &apos;A3&apos;, &apos;A#3&apos;, &apos;Bb3&apos;, &apos;B3&apos;,&lt;br&gt;&apos;C4&apos;, &apos;C#4&apos;, &apos;Db4&apos;, &apos;D4&apos;, &apos;D#4&apos;, &apos;Eb4&apos;, &apos;E4&apos;, &apos;F4&apos;, &apos;F#4&apos;, &apos;Gb4&apos;, &apos;G4&apos;, &apos;G#4&apos;, &apos;Ab4&apos;, &apos;A4&apos;, &apos;A#4&apos;, &apos;Bb4&apos;, &apos;B4&apos;,&lt;br&gt;&apos;C5&apos;, &apos;C#5&apos;, &apos;Db5&apos;, &apos;D5&apos;, &apos;D#5&apos;, &apos;Eb5&apos;, &apos;E5&apos;, &apos;F5&apos;, &apos;F#5&apos;, &apos;Gb5&apos;, &apos;G5&apos;, &apos;G#5&apos;, &apos;Ab5&apos;, &apos;A5&apos;, &apos;A#5&apos;, &apos;Bb5&apos;, &apos;B5&apos;,&lt;br&gt;&apos;C6&apos;, &apos;C#6&apos;, &apos;Db6&apos;, &apos;D6&apos;, &apos;D#6&apos;, &apos;Eb6&apos;, &apos;E6&apos;, &apos;F6&apos;, &apos;F#6&apos;, &apos;Gb6&apos;, &apos;G6&apos;, &apos;G#6&apos;, &apos;Ab6&apos;, &apos;A6&apos;, &apos;A#6&apos;, &apos;Bb6&apos;, &apos;B6&apos;&lt;/code&gt;</value>
        public string PitchString { get; set; }
        private string PitchString_DefaultValue { get; set; }

    /// <summary>Pitch expressed as a note number, optionally including decimals to change the pitch relative to the frequencies used for note numbers 0-127.&lt;br&gt;&lt;br&gt;Normally, pitch is set to a note value and cannot have user-specified decimals that alter that note&apos;s frequency value. This option overwrites any pitch values set through mapping.pitch.&lt;br&gt;&lt;br&gt;The range of possible values is restricted to the frequencies corresponding to the note number values 0 to 127.&lt;b&gt;&lt;br&gt;&lt;/b&gt;&lt;br&gt;Desired target frequencies can be calculated with:&lt;br&gt;&lt;code&gt;frequency = 440 * 2 ^ ((pitchNoteNumber - 69) / 12)&lt;/code&gt;&lt;br&gt;&lt;br&gt;All other pitch notations are mapped to note numbers internally. For exapmle a name of &apos;A5&apos; would be&apos;A5&apos; equal to 81.&lt;b&gt;&lt;br&gt;&lt;/b&gt;&lt;br&gt;If a pitch value is already of this type, it is not changed.</value>
        public double? PitchNumber { get; set; }
        private double? PitchNumber_DefaultValue { get; set; }

    /// <summary>Adds delay after the start of a note (after it is triggered to play), but prior to the beginning of audio playback for this specific note.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingPlayDelay</value>
        public SolidgaugeSeriesSonificationContextTracksMappingPlayDelay PlayDelay { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingPlayDelay PlayDelay_DefaultValue { get; set; }

    /// <summary>String property name or function.</summary>
    /// <value>String</value>
        public string Time { get; set; }
        private string Time_DefaultValue { get; set; }

    /// <summary>The time in milliseconds to play every note in this context track. &lt;br&gt;&lt;br&gt;&lt;br&gt;&lt;br&gt;Highcharts Sonification limits like &lt;code&gt;gapBetweenNotes.min&lt;/code&gt; are &lt;b&gt;ignored&lt;/b&gt; when &lt;code&gt;track.type&lt;/code&gt; is set to &lt;code&gt;sequential&lt;/code&gt; and a  &lt;code&gt;totalTime&lt;/code&gt; is set.</value>
        public double? TimeNumber { get; set; }
        private double? TimeNumber_DefaultValue { get; set; }

    /// <summary>Options for tremolo applied to this track&apos;s notes.&lt;br&gt;&lt;br&gt;&lt;br&gt;&lt;br&gt;&lt;b&gt;Recommendation:&lt;/b&gt;&amp;nbsp;Use tremolo to represent data that&lt;i&gt;isn&apos;t&lt;/i&gt;&amp;nbsp;part of a time series for an additional dimension of data sonification. This helps to distinguish time series from non-time series sonified data.</value>
        public SolidgaugeSeriesSonificationContextTracksMappingTremolo Tremolo { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingTremolo Tremolo_DefaultValue { get; set; }

    /// <summary>Options for volume in this track&apos;s sonified notes.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingVolume</value>
        public SolidgaugeSeriesSonificationContextTracksMappingVolume Volume { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingVolume Volume_DefaultValue { get; set; }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Each nested object is written only when its own table is non-empty. This keeps empty
            // objects out of the JSON.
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
            // Pitch, PitchString and PitchNumber all write "pitch". If two are set, the later one
            // replaces the earlier one.
            if (Pitch.IsDirty(highcharts)) {
                h.Add("pitch", Pitch.ToHashtable(highcharts));
            }
            // Compared by value against the text "null".
            if (PitchString != PitchString_DefaultValue) {
                h["pitch"] = PitchString;
            }
            // Any number, including 0, counts as set.
            if (PitchNumber != PitchNumber_DefaultValue) {
                h["pitch"] = PitchNumber;
            }
            if (PlayDelay.IsDirty(highcharts)) {
                h.Add("playDelay", PlayDelay.ToHashtable(highcharts));
            }
            // Time and TimeNumber both write "time". If both are set, TimeNumber replaces Time.
            if (Time != Time_DefaultValue) {
                h.Add("time", Time);
            }
            // Any number counts as set. For example, a TimeNumber of 0 is still sent as "time": 0.
            if (TimeNumber != TimeNumber_DefaultValue) {
                h["time"] = TimeNumber;
            }
            if (Tremolo.IsDirty(highcharts)) {
                h.Add("tremolo", Tremolo.ToHashtable(highcharts));
            }
            if (Volume.IsDirty(highcharts)) {
                h.Add("volume", Volume.ToHashtable(highcharts));
            }
            // Custom keys are added last. A custom "pitch" or "time" is skipped whenever a typed
            // pitch or time was written.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            // Returns the cache only. Run ToHashtable first.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Frequency mapping with no typed options. Only CustomFields can make it dirty, and its JSON
    /// holds exactly those keys.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingFrequency : BaseObject
    {
        /// <summary>
        /// Filled on the first call with any custom field, and never refreshed after that. Fields
        /// added later are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingFrequency()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // h is empty at this point, so every custom key is added. The ContainsKey test only
            // matters when a class has typed keys.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            // Empty string unless ToHashtable has already filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            // True exactly when at least one custom field existed on the first filling call.
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Gap mapping with no typed options. Only custom fields are serialized.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingGapBetweenNotes : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // All custom entries are copied as is, including null values.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Highpass filter options, made of a frequency and a resonance object. It is dirty when either
    /// child or a custom field is non-empty.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingHighpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingHighpass()
        {
            // Both children must stay non-null. ToHashtable calls IsDirty on them without a check.
            Frequency = Frequency_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingHighpassFrequency();
            Resonance = Resonance_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingHighpassResonance();
            CustomFields = new Hashtable();
        }

    /// <summary>The cutoff frequency for sonified notes. The frequency is the position along the frequency spectrum where the given effects should apply and represents the threshold where filtering should occur. Measured in Hertz.&lt;br&gt;&lt;br&gt;If the highpass filter is applied, the frequency attribute is the highest frequency that will be filtered. If the lowpass filter is applied, the frequency is the lowest frequency that will be filtered. Notes sonified between the low band frequencies and high band frequencies are not filtered.&lt;br&gt;&lt;br&gt;&lt;b&gt;Frequency range applications:&lt;/b&gt;&lt;br&gt;Use to cut sounds played as notes in this track by given frequencies on the frequency spectrum, from 800 Hz up. &lt;br&gt;&lt;br&gt;Useful for distinguishing between tracks instruments and avoiding clash between too many of the same frequency band. &lt;br&gt;&lt;br&gt;&lt;b&gt;Considerations before applying a highpass filter&lt;/b&gt;: Lowering the frequency of this filter affects notes, but also the noise floor. The noise floor     is all sounds in the background of the sonification. If the higpass filter is set too low, the noise floor can cause     problems with sounds leaking between tracks with wide filters.</value>
        public SolidgaugeSeriesSonificationContextTracksMappingHighpassFrequency Frequency { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingHighpassFrequency Frequency_DefaultValue { get; set; }

    /// <summary>Resonance is the amplitude around the cutoff frequency. The resonance or Q factor controls how much the filter should boost frequencies around the cutoff frequency based on the distance to the cutoff. Boosting the frequencies near the cutoff may be used to simulate resonance in a physical system.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingHighpassResonance</value>
        public SolidgaugeSeriesSonificationContextTracksMappingHighpassResonance Resonance { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingHighpassResonance Resonance_DefaultValue { get; set; }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // The child's table is stored by reference. Later additions to that cached table also
            // appear here.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // A custom "frequency" or "resonance" is skipped when the typed child was written.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Highpass cutoff options with no typed members. Only custom fields are sent.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingHighpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingHighpassFrequency()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once cached, new custom fields are ignored.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Highpass resonance options with no typed members. Only custom fields are sent.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingHighpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingHighpassResonance()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once cached, new custom fields are ignored.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Lowpass filter options, built the same way as the highpass ones.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingLowpass : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingLowpass()
        {
            // Both children must stay non-null, as ToHashtable calls IsDirty on them.
            Frequency = Frequency_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingLowpassFrequency();
            Resonance = Resonance_DefaultValue = new SolidgaugeSeriesSonificationContextTracksMappingLowpassResonance();
            CustomFields = new Hashtable();
        }

    /// <summary>The cutoff frequency for sonified notes. The frequency is the position along the frequency spectrum where the given effects should apply and represents the threshold where filtering should occur. Measured in Hertz.&lt;br&gt;&lt;br&gt;If the highpass filter is applied, the frequency attribute is the highest frequency that will be filtered. If the lowpass filter is applied, the frequency is the lowest frequency that will be filtered. Notes sonified between the low band frequencies and high band frequencies are not filtered.&lt;br&gt;&lt;br&gt;&lt;b&gt;Frequency range applications:&lt;/b&gt;&lt;br&gt;Use to cut sounds played as notes in this track by given frequencies on the frequency spectrum, from 800 Hz up. &lt;br&gt;&lt;br&gt;Useful for distinguishing between tracks instruments and avoiding clash between too many of the same frequency band. &lt;br&gt;&lt;br&gt;&lt;b&gt;Considerations before applying a highpass filter&lt;/b&gt;: Lowering the frequency of this filter affects notes, but also the noise floor. The noise floor     is all sounds in the background of the sonification. If the higpass filter is set too low, the noise floor can cause     problems with sounds leaking between tracks with wide filters.</value>
        public SolidgaugeSeriesSonificationContextTracksMappingLowpassFrequency Frequency { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingLowpassFrequency Frequency_DefaultValue { get; set; }

    /// <summary>Resonance is the amplitude around the cutoff frequency. The resonance or Q factor controls how much the filter should boost frequencies around the cutoff frequency based on the distance to the cutoff. Boosting the frequencies near the cutoff may be used to simulate resonance in a physical system.</summary>
    /// <value>SolidgaugeSeriesSonificationContextTracksMappingLowpassResonance</value>
        public SolidgaugeSeriesSonificationContextTracksMappingLowpassResonance Resonance { get; set; }
        private SolidgaugeSeriesSonificationContextTracksMappingLowpassResonance Resonance_DefaultValue { get; set; }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            // Written only when the child has at least one custom field.
            if (Frequency.IsDirty(highcharts)) {
                h.Add("frequency", Frequency.ToHashtable(highcharts));
            }
            if (Resonance.IsDirty(highcharts)) {
                h.Add("resonance", Resonance.ToHashtable(highcharts));
            }
            // Typed keys win over custom keys with the same name.
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Lowpass cutoff options. Only custom fields are sent.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingLowpassFrequency : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingLowpassFrequency()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Lowpass resonance options. Only custom fields are sent.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingLowpassResonance : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingLowpassResonance()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Note duration options with no typed members. Only custom fields are sent.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingNoteDuration : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingNoteDuration()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once cached, later custom fields are ignored.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }

    /// <summary>
    /// Pan options with no typed members. Only custom fields are sent.
    /// </summary>
    public class SolidgaugeSeriesSonificationContextTracksMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();

        public SolidgaugeSeriesSonificationContextTracksMappingPan()
        {
            CustomFields = new Hashtable();
        }

    /// <summary>Holder for any custom fields</summary>
    /// <value>Custom type</value>
        public Hashtable CustomFields { get; set; }

        /// <summary>Gets the hastable containing a representation of the object.</summary>
        /// <value>Hash</value>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once cached, later custom fields are ignored.
            if (h.Count > 0)
            {
                return h;
            }

            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }  

            return h;
        }

        /// <summary>Gets a JSON string that represents the object.</summary>
        /// <value>A JSON string</value>
        internal override String ToJSON(Highcharts highcharts)
        {
            // Empty string unless ToHashtable has already cached something.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

            return "";
        }
    	/// <summary>Test whether the object has changed or not.</summary>
    	/// <value>lower or upper case boolean</value>
    	/// <remarks> </remarks>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
            return ToHashtable(highcharts).Count > 0; 
    	}
    }
}
