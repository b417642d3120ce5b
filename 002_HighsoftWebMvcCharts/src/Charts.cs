/*
 * Defines option objects for a variable pie series: series events, connector and position
 * settings, point events, and the top levels of sonification. Each object turns itself into a
 * Hashtable that holds only the properties whose values differ from the defaults set in its
 * constructor. Nested option objects are added through their own IsDirty and ToHashtable, so a
 * parent's table contains its children's tables. Event handler strings are also passed to the
 * shared Highcharts object through AddFunction. ToHashtable or IsDirty must run before ToJSON,
 * because ToJSON only serializes the cached table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds series event handlers as strings. Each handler that differs from its empty default is
    /// written under its lower-camel key and also passed to highcharts.AddFunction under that same
    /// key.
    /// </summary>
    public class VariablepieSeriesEvents : BaseObject
    {
        /// <summary>
        /// Caches the built table. ToHashtable returns it as soon as it has any entry, so property
        /// changes made after a non-empty build are not reflected. An empty cache is rebuilt on
        /// every call.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Sets each property and its private default to the same value, so a new instance differs
        /// from its defaults nowhere and builds an empty table.
        /// </summary>
        public VariablepieSeriesEvents()
        {
            // The chained assignment runs right to left, so both the property and its default
            // receive the same empty string.
            AfterAnimate = AfterAnimate_DefaultValue = "";
            CheckboxClick = CheckboxClick_DefaultValue = "";
            Click = Click_DefaultValue = "";
            Hide = Hide_DefaultValue = "";
            LegendItemClick = LegendItemClick_DefaultValue = "";
            MouseOut = MouseOut_DefaultValue = "";
            MouseOver = MouseOver_DefaultValue = "";
            Show = Show_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// String != compares by content, so assigning "" again counts as the default. Null is not
        /// equal to "", so a handler set to null is emitted as a null entry.
        /// </summary>
        public string AfterAnimate { get; set; }
        private string AfterAnimate_DefaultValue { set; get; }
        public string CheckboxClick { get; set; }
        private string CheckboxClick_DefaultValue { set; get; }
        public string Click { get; set; }
        private string Click_DefaultValue { set; get; }
        public string Hide { get; set; }
        private string Hide_DefaultValue { set; get; }
        public string LegendItemClick { get; set; }
        private string LegendItemClick_DefaultValue { set; get; }
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { set; get; }
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { set; get; }
        public string Show { get; set; }
        private string Show_DefaultValue { set; get; }
        /// <summary>
        /// Must stay non-null: ToHashtable reads CustomFields.Count on every build.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table by checking each handler against its default, then merging custom
        /// fields. Because of the early return, AddFunction runs only during the build that first
        /// fills the table. Calling IsDirty and then ToHashtable does not register the handlers
        /// twice.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            if (AfterAnimate != AfterAnimate_DefaultValue)
            {
                // Each key is added at most once per build, so Hashtable.Add cannot meet a
                // duplicate here.
                h.Add("afterAnimate", AfterAnimate);
                highcharts.AddFunction("afterAnimate", AfterAnimate);
            }
            if (CheckboxClick != CheckboxClick_DefaultValue)
            {
                h.Add("checkboxClick", CheckboxClick);
                highcharts.AddFunction("checkboxClick", CheckboxClick);
            }
            if (Click != Click_DefaultValue)
            {
                h.Add("click", Click);
                highcharts.AddFunction("click", Click);
            }
            if (Hide != Hide_DefaultValue)
            {
                h.Add("hide", Hide);
                highcharts.AddFunction("hide", Hide);
            }
            if (LegendItemClick != LegendItemClick_DefaultValue)
            {
                h.Add("legendItemClick", LegendItemClick);
                highcharts.AddFunction("legendItemClick", LegendItemClick);
            }
            if (MouseOut != MouseOut_DefaultValue)
            {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }
            if (MouseOver != MouseOver_DefaultValue)
            {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }
            if (Show != Show_DefaultValue)
            {
                h.Add("show", Show);
                highcharts.AddFunction("show", Show);
            }

            // Custom fields are merged last and only under keys not already present, so built-in
            // properties win. For example, CustomFields["click"] is dropped when Click is set, and
            // kept when Click is left at its default, but in that case it is not passed to
            // AddFunction.
            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		/// <summary>
		/// Serializes only the cached table and never builds it. If ToHashtable or IsDirty has not
		/// filled it yet, or nothing differs from the defaults, the result is an empty string
		/// rather than "{}".
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        /// <summary>
        /// Reports whether any option or custom field would be emitted. It does this by building
        /// and caching the table, so for event classes the call also registers the handlers with
        /// highcharts.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Groups connector options, an id and a position. The nested objects are emitted only when
    /// their own IsDirty reports content.
    /// </summary>
    public class VariablepieSeriesOnPoint : BaseObject
    {
        private Hashtable h = new Hashtable();
        public VariablepieSeriesOnPoint()
        {
            // The default is the same instance as the property, but the nested objects are checked
            // with IsDirty, not by reference. A replacement instance with nothing set is therefore
            // still omitted.
            ConnectorOptions = ConnectorOptions_DefaultValue = new VariablepieSeriesOnPointConnectorOptions();
            Id = Id_DefaultValue = "";
            Position = Position_DefaultValue = new VariablepieSeriesOnPointPosition();
            CustomFields = new Hashtable();
        }

        public VariablepieSeriesOnPointConnectorOptions ConnectorOptions { get; set; }
        private VariablepieSeriesOnPointConnectorOptions ConnectorOptions_DefaultValue { set; get; }
        public string Id { get; set; }
        private string Id_DefaultValue { set; get; }
        public VariablepieSeriesOnPointPosition Position { get; set; }
        private VariablepieSeriesOnPointPosition Position_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // The child's own cached table is inserted, so the parent and the child share that
            // Hashtable instance.
            if (ConnectorOptions.IsDirty(highcharts)) { h.Add("connectorOptions", ConnectorOptions.ToHashtable(highcharts)); }
            // Id defaults to "". Any other text is emitted, and so is null, because null differs
            // from "".
            if (Id != Id_DefaultValue) { h.Add("id", Id); }
            if (Position.IsDirty(highcharts)) { h.Add("position", Position.ToHashtable(highcharts)); }

            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Connector drawing options. Dashstyle is compared by reference, unlike the nested option
    /// objects elsewhere, which are compared through IsDirty.
    /// </summary>
    public class VariablepieSeriesOnPointConnectorOptions : BaseObject
    {
        private Hashtable h = new Hashtable();
        public VariablepieSeriesOnPointConnectorOptions()
        {
            // Because the comparison is by reference, adding entries to the default Hashtable in
            // place goes undetected. Assigning a new Hashtable, even an empty one, is emitted.
            Dashstyle = Dashstyle_DefaultValue = new Hashtable();
            Stroke = Stroke_DefaultValue = "";
            // Width starts at 1, so only other values reach the output.
            Width = Width_DefaultValue = 1;
            CustomFields = new Hashtable();
        }

        public System.Collections.Hashtable Dashstyle { get; set; }
        private System.Collections.Hashtable Dashstyle_DefaultValue { set; get; }
        public string Stroke { get; set; }
        private string Stroke_DefaultValue { set; get; }
        public double? Width { get; set; }
        private double? Width_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            if (Dashstyle != Dashstyle_DefaultValue) { h.Add("dashstyle", Dashstyle); }
            if (Stroke != Stroke_DefaultValue) { h.Add("stroke", Stroke); }
            // Lifted nullable comparison: setting 1.0 equals the default and is omitted, setting 2
            // emits "width": 2, and setting null differs from 1 and emits a null width.
            if (Width != Width_DefaultValue) { h.Add("width", Width); }

            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Position offsets and coordinates, all defaulting to null, so any assigned number is emitted.
    /// </summary>
    public class VariablepieSeriesOnPointPosition : BaseObject
    {
        private Hashtable h = new Hashtable();
        public VariablepieSeriesOnPointPosition()
        {
            OffsetX = OffsetX_DefaultValue = null;
            OffsetY = OffsetY_DefaultValue = null;
            X = X_DefaultValue = null;
            Y = Y_DefaultValue = null;
            CustomFields = new Hashtable();
        }

        public double? OffsetX { get; set; }
        private double? OffsetX_DefaultValue { set; get; }
        public double? OffsetY { get; set; }
        private double? OffsetY_DefaultValue { set; get; }
        public double? X { get; set; }
        private double? X_DefaultValue { set; get; }
        public double? Y { get; set; }
        private double? Y_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // Against a null default, any value differs, including 0. For example, OffsetX = 0
            // emits "offsetX": 0, while leaving it null emits nothing.
            if (OffsetX != OffsetX_DefaultValue) { h.Add("offsetX", OffsetX); }
            if (OffsetY != OffsetY_DefaultValue) { h.Add("offsetY", OffsetY); }
            if (X != X_DefaultValue) { h.Add("x", X); }
            if (Y != Y_DefaultValue) { h.Add("y", Y); }

            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Wraps point events. Its table holds an "events" entry only when at least one point handler
    /// or custom field is set.
    /// </summary>
    public class VariablepieSeriesPoint : BaseObject
    {
        private Hashtable h = new Hashtable();
        public VariablepieSeriesPoint()
        {
            Events = Events_DefaultValue = new VariablepieSeriesPointEvents();
            CustomFields = new Hashtable();
        }

        public VariablepieSeriesPointEvents Events { get; set; }
        private VariablepieSeriesPointEvents Events_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // IsDirty builds and caches the events table, and ToHashtable then returns that same
            // table. When no handler is set, the table is empty and no "events" key is added.
            if (Events.IsDirty(highcharts)) { h.Add("events", Events.ToHashtable(highcharts)); }

            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Point-level event handlers. They are handled like the series events: each non-empty value
    /// goes both into the table and to highcharts.AddFunction.
    /// </summary>
    public class VariablepieSeriesPointEvents : BaseObject
    {
        private Hashtable h = new Hashtable();
        public VariablepieSeriesPointEvents()
        {
            Click = Click_DefaultValue = "";
            Drag = Drag_DefaultValue = "";
            DragStart = DragStart_DefaultValue = "";
            Drop = Drop_DefaultValue = "";
            MouseOut = MouseOut_DefaultValue = "";
            MouseOver = MouseOver_DefaultValue = "";
            Remove = Remove_DefaultValue = "";
            Select = Select_DefaultValue = "";
            Unselect = Unselect_DefaultValue = "";
            Update = Update_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        public string Click { get; set; }
        private string Click_DefaultValue { set; get; }
        public string Drag { get; set; }
        private string Drag_DefaultValue { set; get; }
        public string DragStart { get; set; }
        private string DragStart_DefaultValue { set; get; }
        public string Drop { get; set; }
        private string Drop_DefaultValue { set; get; }
        public string MouseOut { get; set; }
        private string MouseOut_DefaultValue { set; get; }
        public string MouseOver { get; set; }
        private string MouseOver_DefaultValue { set; get; }
        public string Remove { get; set; }
        private string Remove_DefaultValue { set; get; }
        public string Select { get; set; }
        private string Select_DefaultValue { set; get; }
        public string Unselect { get; set; }
        private string Unselect_DefaultValue { set; get; }
        public string Update { get; set; }
        private string Update_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            if (Click != Click_DefaultValue)
            {
                h.Add("click", Click);
                // The same key names appear in the series events class, such as "click",
                // "mouseOut" and "mouseOver". AddFunction receives only the key and the string, so
                // the two levels register under identical keys.
                highcharts.AddFunction("click", Click);
            }
            if (Drag != Drag_DefaultValue)
            {
                h.Add("drag", Drag);
                highcharts.AddFunction("drag", Drag);
            }
            if (DragStart != DragStart_DefaultValue)
            {
                h.Add("dragStart", DragStart);
                highcharts.AddFunction("dragStart", DragStart);
            }
            if (Drop != Drop_DefaultValue)
            {
                h.Add("drop", Drop);
                highcharts.AddFunction("drop", Drop);
            }
            if (MouseOut != MouseOut_DefaultValue)
            {
                h.Add("mouseOut", MouseOut);
                highcharts.AddFunction("mouseOut", MouseOut);
            }
            if (MouseOver != MouseOver_DefaultValue)
            {
                h.Add("mouseOver", MouseOver);
                highcharts.AddFunction("mouseOver", MouseOver);
            }
            if (Remove != Remove_DefaultValue)
            {
                h.Add("remove", Remove);
                highcharts.AddFunction("remove", Remove);
            }
            if (Select != Select_DefaultValue)
            {
                h.Add("select", Select);
                highcharts.AddFunction("select", Select);
            }
            if (Unselect != Unselect_DefaultValue)
            {
                h.Add("unselect", Unselect);
                highcharts.AddFunction("unselect", Unselect);
            }
            if (Update != Update_DefaultValue)
            {
                h.Add("update", Update);
                highcharts.AddFunction("update", Update);
            }

            // A custom key that matches a handler name, such as "select", is ignored when that
            // handler is set.
            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Sonification and audio player options for the series data. This
    /// allows for sonification features such as a virtual auditory cursor
    /// that moves between the data points and uses audio cues to convey
    /// its precise position. This enables sonification of the data, and
    /// can allow for an accessible, interactive data experience for
    /// users who are blind or visually impaired.
    /// </summary>
    public class VariablepieSeriesSonification : BaseObject
    {
        /// <summary>
        /// The cache follows the same rules as in the other option classes: the first non-empty
        /// build is kept and returned afterwards.
        /// </summary>
        private Hashtable h = new Hashtable();
        public VariablepieSeriesSonification()
        {
            ContextTracks = ContextTracks_DefaultValue = new VariablepieSeriesSonificationContextTracks();
            DefaultInstrumentOptions = DefaultInstrumentOptions_DefaultValue = new VariablepieSeriesSonificationDefaultInstrumentOptions();
            DefaultSpeechOptions = DefaultSpeechOptions_DefaultValue = new VariablepieSeriesSonificationDefaultSpeechOptions();
            // Enabled starts as true, so only false or null is emitted.
            Enabled = Enabled_DefaultValue = true;
            PointGrouping = PointGrouping_DefaultValue = new VariablepieSeriesSonificationPointGrouping();
            Tracks = Tracks_DefaultValue = new VariablepieSeriesSonificationTracks();
            CustomFields = new Hashtable();
        }

        public VariablepieSeriesSonificationContextTracks ContextTracks { get; set; }
        private VariablepieSeriesSonificationContextTracks ContextTracks_DefaultValue { set; get; }
        public VariablepieSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions { get; set; }
        private VariablepieSeriesSonificationDefaultInstrumentOptions DefaultInstrumentOptions_DefaultValue { set; get; }
        public VariablepieSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions { get; set; }
        private VariablepieSeriesSonificationDefaultSpeechOptions DefaultSpeechOptions_DefaultValue { set; get; }
        /// <summary>
        /// Set to false to disable sonification.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { set; get; }
        /// <summary>
        /// Individual point grouping options, e.g. when point
        /// sonification is enabled to associate groups of points with a
        /// particular note, speech event etc.
        /// </summary>
        public VariablepieSeriesSonificationPointGrouping PointGrouping { get; set; }
        private VariablepieSeriesSonificationPointGrouping PointGrouping_DefaultValue { set; get; }
        public VariablepieSeriesSonificationTracks Tracks { get; set; }
        private VariablepieSeriesSonificationTracks Tracks_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // Each nested object's IsDirty fills its own cache. The following ToHashtable call
            // returns that cached table, so each child is built only once here.
            if (ContextTracks.IsDirty(highcharts)) { h.Add("contextTracks", ContextTracks.ToHashtable(highcharts)); }
            if (DefaultInstrumentOptions.IsDirty(highcharts)) { h.Add("defaultInstrumentOptions", DefaultInstrumentOptions.ToHashtable(highcharts)); }
            if (DefaultSpeechOptions.IsDirty(highcharts)) { h.Add("defaultSpeechOptions", DefaultSpeechOptions.ToHashtable(highcharts)); }
            // Nullable comparison: false differs from true and is emitted, true is omitted, and
            // null differs from true and is emitted as null.
            if (Enabled != Enabled_DefaultValue) { h.Add("enabled", Enabled); }
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (Tracks.IsDirty(highcharts)) { h.Add("tracks", Tracks.ToHashtable(highcharts)); }

            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Context track settings. They mix nested objects, checked through IsDirty, scalar values
    /// compared with their defaults, and enums written as strings.
    /// </summary>
    public class VariablepieSeriesSonificationContextTracks : BaseObject
    {
        private Hashtable h = new Hashtable();
        public VariablepieSeriesSonificationContextTracks()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new VariablepieSeriesSonificationContextTracksActiveWhen();
            // The object-typed Instrument defaults to null. Any non-null assignment is emitted,
            // because object != compares references.
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference. Assigning a null
            // reference therefore differs from it and writes a null "instrument" entry.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new VariablepieSeriesSonificationContextTracksMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new VariablepieSeriesSonificationContextTracksPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            TimeInterval = TimeInterval_DefaultValue = null;
            // Enum defaults are compared by value, and only a non-default member is written to the
            // table.
            Type = Type_DefaultValue = VariablepieSeriesSonificationContextTracksType.Instrument;
            ValueInterval = ValueInterval_DefaultValue = null;
            ValueMapFunction = ValueMapFunction_DefaultValue = VariablepieSeriesSonificationContextTracksValueMapFunction.Linear;
            // The default includes the single quotes. ValueProp = "x" therefore differs from "'x'"
            // and is emitted as "x".
            ValueProp = ValueProp_DefaultValue = "'x'";
            CustomFields = new Hashtable();
        }

        public VariablepieSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private VariablepieSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { set; get; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { set; get; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { set; get; }
        public VariablepieSeriesSonificationContextTracksMapping Mapping { get; set; }
        private VariablepieSeriesSonificationContextTracksMapping Mapping_DefaultValue { set; get; }
        /// <summary>
        /// If using MIDIPlayer to sonify the chart, set this to the
        /// name of the MIDI track to map this context to.
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { set; get; }
        public VariablepieSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private VariablepieSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { set; get; }
        /// <summary>
        /// Set this to true to play notes at the value the tick
        /// represents in the instrument's note range.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { set; get; }
        /// <summary>
        /// Whether or not to show a play marker moving across the
        /// visual chart during context playback.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { set; get; }
        /// <summary>
        /// Set to a specific number to use as a constant interval
        /// between each tick. Overrides `timeProp` and `tickDuration`.
        /// </summary>
        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { set; get; }
        public VariablepieSeriesSonificationContextTracksType Type { get; set; }
        private VariablepieSeriesSonificationContextTracksType Type_DefaultValue { set; get; }
        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { set; get; }
        public VariablepieSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private VariablepieSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { set; get; }
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            if (ActiveWhen.IsDirty(highcharts)) { h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts)); }
            // Added with Add before the indexer assignment below, so the key already exists if
            // both properties differ from their defaults.
            if (Instrument != Instrument_DefaultValue) { h.Add("instrument", Instrument); }
            // Instrument and InstrumentString both write the "instrument" key, so setting both
            // away from their defaults makes InstrumentString replace Instrument.
            if (InstrumentString != InstrumentString_DefaultValue) { h["instrument"] = InstrumentString; }
            if (Mapping.IsDirty(highcharts)) { h.Add("mapping", Mapping.ToHashtable(highcharts)); }
            if (MidiName != MidiName_DefaultValue) { h.Add("midiName", MidiName); }
            if (PointGrouping.IsDirty(highcharts)) { h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts)); }
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue) { h.Add("roundToMusicalNotes", RoundToMusicalNotes); }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }
            if (TimeInterval != TimeInterval_DefaultValue) { h.Add("timeInterval", TimeInterval); }
            // The enum's ToString name is passed through highcharts.FirstCharacterToLower before
            // storing, so the table holds a string and not the enum value.
            if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); }
            if (ValueInterval != ValueInterval_DefaultValue) { h.Add("valueInterval", ValueInterval); }
            // This is written the same way as Type and is emitted only when it differs from its
            // default member.
            if (ValueMapFunction != ValueMapFunction_DefaultValue) { h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString())); }
            // Compared as a string, so only text other than the quoted default is written.
            if (ValueProp != ValueProp_DefaultValue) { h.Add("valueProp", ValueProp); }

            // Custom fields are merged after all the built-in keys, so a custom "instrument" or
            // "type" is ignored whenever that property is set.
            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
    /// <summary>
    /// Define when a context track should be active during playback,
    /// e.g. according to which part of the chart is currently visible.
    /// </summary>
    public class VariablepieSeriesSonificationContextTracksActiveWhen : BaseObject
    {
        /// <summary>
        /// Cache that is reused after the first non-empty build, as in the other option classes.
        /// </summary>
        private Hashtable h = new Hashtable();
        public VariablepieSeriesSonificationContextTracksActiveWhen()
        {
            // All four numeric bounds default to null, so any number assigned, including 0, is
            // emitted.
            CrossingDown = CrossingDown_DefaultValue = null;
            CrossingUp = CrossingUp_DefaultValue = null;
            Max = Max_DefaultValue = null;
            Min = Min_DefaultValue = null;
            Prop = Prop_DefaultValue = "";
            CustomFields = new Hashtable();
        }

        public double? CrossingDown { get; set; }
        private double? CrossingDown_DefaultValue { set; get; }
        public double? CrossingUp { get; set; }
        private double? CrossingUp_DefaultValue { set; get; }
        public double? Max { get; set; }
        private double? Max_DefaultValue { set; get; }
        public double? Min { get; set; }
        private double? Min_DefaultValue { set; get; }
        public string Prop { get; set; }
        private string Prop_DefaultValue { set; get; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) { return h; }
            // For example, CrossingDown = 5 emits "crossingDown": 5. Setting it back to null makes
            // it equal the default again, but only if the table had not been built non-empty
            // before.
            if (CrossingDown != CrossingDown_DefaultValue) { h.Add("crossingDown", CrossingDown); }
            if (CrossingUp != CrossingUp_DefaultValue) { h.Add("crossingUp", CrossingUp); }
            if (Max != Max_DefaultValue) { h.Add("max", Max); }
            if (Min != Min_DefaultValue) { h.Add("min", Min); }
            // Prop defaults to "". Any other text or null is emitted under "prop".
            if (Prop != Prop_DefaultValue) { h.Add("prop", Prop); }

            if (CustomFields.Count > 0)
            {
                foreach (object obj in CustomFields.Keys)
                {
                    if (!h.ContainsKey(obj))
                    {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }
            return h;
        }
		/// <summary>
		/// Serializes the cached table as it stands, without building it, so IsDirty or ToHashtable
		/// must run first to get any output.
		/// </summary>
		internal override string ToJSON(Highcharts highcharts)
		{
            if (h.Count > 0)
            {
  				return JsonConvert.SerializeObject(h);
            }
            else
            {
				return "";
            }
		}
        /// <summary>
        /// Parents call this before ToHashtable. It builds and caches this object's table, so the
        /// parent's next ToHashtable call returns the same instance.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
