using System;
using System.Collections;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
	/// <summary>
	/// Override the options for each context based track based. This is
	/// typically done to specify across-the-board audio options for different
	/// devices, like speakers and headphones.
	///
	/// Each context track takes the same options as the default `tracks`
	/// structure. If an element is left out, the corresponding setting from the
	/// defaults will be used.
	/// </summary>	
	public class PlotOptionsColumnpyramidSonificationContextTracks : BaseObject
	{
		
		/// <summary>
		/// Override the options for each context based track based. This is
		/// typically done to specify across-the-board audio options for different
		/// devices, like speakers and headphones.
		///
		/// Each context track takes the same options as the default `tracks`
		/// structure. If an element is left out, the corresponding setting from the
		/// defaults will be used.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationContextTracks()
		{
			
			// ActiveWhen, Mapping and PointGrouping must stay non-null, because ToHashtable calls
			// IsDirty on each unconditionally.
			this.ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksActiveWhen();
			// Instrument and InstrumentString both render under the key "instrument". Instrument
			// is rendered whenever it is not null.
			this.Instrument = Instrument_DefaultValue = null;
			// This default is the four-character text "null", not a null reference. Assigning a
			// null reference therefore differs and is sent as JSON null.
			this.InstrumentString = InstrumentString_DefaultValue = "null";
			this.Mapping = Mapping_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksMapping();
			this.MidiName = MidiName_DefaultValue = "";
			this.PointGrouping = PointGrouping_DefaultValue = new PlotOptionsColumnpyramidSonificationContextTracksPointGrouping();
			// RoundToMusicalNotes and ShowPlayMarker default to true, so only false or null is
			// rendered.
			this.RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = ((bool)true);
			this.ShowPlayMarker = ShowPlayMarker_DefaultValue = ((bool)true);
			// TimeInterval and ValueInterval default to null, so any number is rendered, including
			// 0.
			this.TimeInterval = TimeInterval_DefaultValue = null;
			// The defaults Both and Linear are never rendered. Any other member is sent by name.
			this.Type = Type_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsColumnpyramidSonificationContextTracksType.Instrument;
			this.ValueInterval = ValueInterval_DefaultValue = null;
			this.ValueMapFunction = ValueMapFunction_DefaultValue = Highsoft.Web.Mvc.Charts.PlotOptionsColumnpyramidSonificationContextTracksValueMapFunction.Linear;
			// The default is the text 'x' including the single quotes. A plain x without quotes
			// differs and is rendered.
			this.ValueProp = ValueProp_DefaultValue = "'x'";
			this.CustomFields = new Hashtable();
		}
		
		
		/// <summary>
		/// Specify when this track should be active. Either based on a pitch or
		/// volume setting on the referenced prop, or by passing a callback in
		/// `activeWhen.callback`.
		///
		/// If there is no time that passes where the track is inactive, the
		/// instrument will *not* stop playing. So if there is a gap in the data for
		/// the audio track to be disabled, the instrument must be silenced separately.
		///
		/// The value can also be a callback that returns a boolean.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationContextTracksActiveWhen ActiveWhen
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationContextTracksActiveWhen ActiveWhen_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		/// <summary>
		/// Musical instrument or instrument object to use for point playback. The
		/// instrument type must match the context track type.
		///
		/// With regards to pitch based instruments, the instruments can be passed in
		/// multiple ways:
		///
		/// * `piano` - Piano set
		/// * `saw` - Saw wave synth
		/// * `sine` - Sine wave synth
		/// * `square` - Square wave synth
		/// * `triangle` - Triangle wave synth
		///
		/// Using Highcharts Sound Extensions (in the `modules/sonification.js` file)
		/// you can also access more pitched instruments:
		///
		/// * `flute` - Flute
		/// * `violin` - Violin
		///
		/// The instrument may additionally be defined as a `musical` or more generic
		/// virtual instrument. Any instruments added to the `sonification.instruments`
		/// array can here also be referenced by `id`.
		///
		/// Musical instruments in this context are objects with `play` and `stop`
		/// functions. The `play` function has one argument, an object with the
		/// following properties:
		///
		/// * `frequency` - The pitch to play, if playing a pitch instrument
		/// * `time` - The time to schedule the playback in context time.
		/// * `duration` - How long to play the note.
		/// * `velocity` - The volume to play, 0-1.
		///
		/// It needs to return another object which has a `stop` method. The stop
		/// method accepts an object with a `time` setting, to schedule the end of the
		/// note.
		///
		/// Generic instruments in this context are instruments that do not have any
		/// guaranteed type, but has optional callbacks for the possible types. The
		/// instrument is passed as an object with any of the following functions:
		///
		/// * `playNote(note, options)` - Pitch based instrument
		/// * `playTick(&lt;value&gt;, options)` - Percussive instrument
		/// * `stop(time)` - Silence the instrument
		///
		/// Using generic instruments you can for instance play audio samples on a
		/// percussive track. The actual sample playing is not handled by the library
		/// itself, but the callback can be used for setting it up.
		///
		/// The type of this option is `Constructible | string`. In Java, any
		/// generic class can be explicitly chosen by the string `Object` or
		/// `"Object"` when using `getOption`, `setOption` etc.
		/// </summary>
		public object Instrument
		{ 
			get;
			set;
		}
		private object Instrument_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		/// <summary>
		/// Musical instrument or instrument object to use for point playback. The
		/// instrument type must match the context track type.
		///
		/// With regards to pitch based instruments, the instruments can be passed in
		/// multiple ways:
		///
		/// * `piano` - Piano set
		/// * `saw` - Saw wave synth
		/// * `sine` - Sine wave synth
		/// * `square` - Square wave synth
		/// * `triangle` - Triangle wave synth
		///
		/// Using Highcharts Sound Extensions (in the `modules/sonification.js` file)
		/// you can also access more pitched instruments:
		///
		/// * `flute` - Flute
		/// * `violin` - Violin
		///
		/// The instrument may additionally be defined as a `musical` or more generic
		/// virtual instrument. Any instruments added to the `sonification.instruments`
		/// array can here also be referenced by `id`.
		///
		/// Musical instruments in this context are objects with `play` and `stop`
		/// functions. The `play` function has one argument, an object with the
		/// following properties:
		///
		/// * `frequency` - The pitch to play, if playing a pitch instrument
		/// * `time` - The time to schedule the playback in context time.
		/// * `duration` - How long to play the note.
		/// * `velocity` - The volume to play, 0-1.
		///
		/// It needs to return another object which has a `stop` method. The stop
		/// method accepts an object with a `time` setting, to schedule the end of the
		/// note.
		///
		/// Generic instruments in this context are instruments that do not have any
		/// guaranteed type, but has optional callbacks for the possible types. The
		/// instrument is passed as an object with any of the following functions:
		///
		/// * `playNote(note, options)` - Pitch based instrument
		/// * `playTick(&lt;value&gt;, options)` - Percussive instrument
		/// * `stop(time)` - Silence the instrument
		///
		/// Using generic instruments you can for instance play audio samples on a
		/// percussive track. The actual sample playing is not handled by the library
		/// itself, but the callback can be used for setting it up.
		///
		/// The type of this option is `Constructible | string`. In Java, any
		/// generic class can be explicitly chosen by the string `Object` or
		/// `"Object"` when using `getOption`, `setOption` etc.
		/// </summary>
		public string InstrumentString
		{ 
			get;
			set;
		}
		private string InstrumentString_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		/// <summary>
		/// Define what values to read from the point and data properties. These
		/// values are then applied to the instruments when the values change, for
		/// instance for adjusting volume or pitch.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationContextTracksMapping Mapping
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationContextTracksMapping Mapping_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Use a midi instrument for the audio track. The synthesized sound is not
		/// "context aware" as for instance the piano instrument, but instead it is
		/// mapped to a midi instrument.
		///
		/// The option accepts the
		/// [GeneralMIDI](https://en.wikipedia.org/wiki/General_MIDI) instrument name.
		///
		/// To know which instrument gets selected for each name, refer to their
		/// **"Patch"** number, listed here:
		///
		/// https://en.wikipedia.org/wiki/General_MIDI#Program_change_events
		///
		/// The midi instrument will be lazy loaded when the chart renders.
		///
		/// Midi instruments are supported in all the browsers that Highcharts can
		/// render in, but older iOS devices will unfortunately be muted for midi
		/// instruments, due to their autoplaying audio policy. See
		/// https://caniuse.com/#feat=audio for a reference.
		/// </summary>
		public string MidiName
		{ 
			get;
			set;
		}
		private string MidiName_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		public PlotOptionsColumnpyramidSonificationContextTracksPointGrouping PointGrouping
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationContextTracksPointGrouping PointGrouping_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// If false, will use the timeInterval directly to as durations for each
		/// note. A true value will play notes on musical note values, as fractions of
		/// the full chart's duration.
		/// </summary>
		public bool? RoundToMusicalNotes
		{ 
			get;
			set;
		}
		private bool? RoundToMusicalNotes_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		public bool? ShowPlayMarker
		{ 
			get;
			set;
		}
		private bool? ShowPlayMarker_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Time interval between each note that is played on this track. Unit is in
		/// milliseconds.
		/// </summary>
		public double? TimeInterval
		{ 
			get;
			set;
		}
		private double? TimeInterval_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// When using the `chartStructure` or the `pointStructure` track, it is
		/// possible to either have a context track specifically for `"size"` (meaning
		/// how large a part of the chart is at any given time), the `"time"` (meaning
		/// which time in the timeframe that is played as a percentage value), or
		/// `"both"`. Notice that for the two specific types, this track can only be
		/// used to change one of the properties. To automatically adapt to what is
		/// being supported, use the "auto" type.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationContextTracksType Type
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationContextTracksType Type_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// How often a note should be played throughout the context. The interval is
		/// defined in the unit specified in the `mapping` setting, so for instance if
		/// the `mapping.pitch` is mapped to "x" and the X axis is datetime, the
		/// `valueInterval` is in milliseconds.
		/// </summary>
		public double? ValueInterval
		{ 
			get;
			set;
		}
		private double? ValueInterval_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// For the `valueInterval`, use a linear scale, or logarithmic.
		/// </summary>
		public PlotOptionsColumnpyramidSonificationContextTracksValueMapFunction ValueMapFunction
		{ 
			get;
			set;
		}
		private PlotOptionsColumnpyramidSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		/// <summary>
		/// Property to map the track to. The property must exist in the context.
		/// </summary>
		public string ValueProp
		{ 
			get;
			set;
		}
		private string ValueProp_DefaultValue
		{ 
			get;
			set;
		}
		
		
		
		
		
		
		
		
		/// <summary>
		/// A hashtable which can be used to pass custom properties that are not defined in
		/// the Highcharts for .NET API. These properties aren't necessary for regular use,
		/// but may be useful in extreme cases where very specific behaviour needs to be 
		/// implemented. Please note that you will have to handle the server-side output manually .
		/// </summary>
		public Hashtable CustomFields
		{
			get;
			set;
		}
		
		
		
		/// <summary>
		/// Render cache. Once it holds any entry, ToHashtable returns it unchanged and later option
		/// edits are not reflected. While it is empty, every call rebuilds it.
		/// </summary>
		private Hashtable h = new Hashtable();
		
		/// <summary>
		/// Renders the properties of this type as a Hashtable.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
		{
			if (h.Count > 0)
			{
				return h;
			}

			// IsDirty fills the child's cache, so the ToHashtable call that follows returns the
			// same table, and that table is embedded here.
			if (this.ActiveWhen.IsDirty(highcharts))
			{
				h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
			}
			
			// Object inequality compares references. Any non-null object is stored as is and
			// serialized by Json.NET with its own member layout.
			if (this.Instrument != Instrument_DefaultValue)
			{
				h.Add("instrument", this.Instrument);
			}
			
			// When both Instrument and InstrumentString are set, this replaces Instrument under
			// "instrument".
			if (this.InstrumentString != InstrumentString_DefaultValue)
			{
				h["instrument"] = this.InstrumentString;
			}
			
			if (this.Mapping.IsDirty(highcharts))
			{
				h.Add("mapping", this.Mapping.ToHashtable(highcharts));
			}
			
			// MidiName defaults to "". Any other text, or null, is rendered.
			if (this.MidiName != MidiName_DefaultValue)
			{
				h.Add("midiName", this.MidiName);
			}
			
			if (this.PointGrouping.IsDirty(highcharts))
			{
				h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
			}
			
			if (this.RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
			{
				h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
			}
			
			if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue)
			{
				h.Add("showPlayMarker", this.ShowPlayMarker);
			}
			
			// TimeInterval = 0 differs from null and is sent as "timeInterval": 0.
			if (this.TimeInterval != TimeInterval_DefaultValue)
			{
				h.Add("timeInterval", this.TimeInterval);
			}
			
			// The enum is sent as its member name with the first character lowered, not as its
			// numeric value. highcharts must not be null once Type or ValueMapFunction differs
			// from its default.
			if (this.Type != Type_DefaultValue)
			{
				h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
			}
			
			if (this.ValueInterval != ValueInterval_DefaultValue)
			{
				h.Add("valueInterval", this.ValueInterval);
			}
			
			if (this.ValueMapFunction != ValueMapFunction_DefaultValue)
			{
				h.Add("valueMapFunction", highcharts.FirstCharacterToLower(this.ValueMapFunction.ToString()));
			}
			
			// The comparison is exact and ordinal against the quoted default, so case or quoting
			// changes count as a change.
			if (this.ValueProp != ValueProp_DefaultValue)
			{
				h.Add("valueProp", this.ValueProp);
			}
			
			// Known keys win. For example, a custom "instrument" is dropped when either instrument
			// option is set, and is sent when neither is.
			if (this.CustomFields.Count > 0)
			{
				foreach (var key in this.CustomFields.Keys)
				{
					if (!h.ContainsKey(key))
					{
						h.Add(key, this.CustomFields[key]);
					}
				}
			}
				
			return h;
		}

		/// <summary>
		/// Renders the properties of this type as a JSON string.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{

			// Only the cached table is serialized. Call ToHashtable or IsDirty first, or the
			// result is "".
			if (h.Count > 0)
			{
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		/// <summary>
		/// Determines whether this instance has any properties which contain different values from the defaults as defined by Highcharts.
		/// </summary>
		/// <returns><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</returns>
		internal override bool IsDirty(Highcharts highcharts)
		{
			return ToHashtable(highcharts).Count > 0;
		}

    }
}
