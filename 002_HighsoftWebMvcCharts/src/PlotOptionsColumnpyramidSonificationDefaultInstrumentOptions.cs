using Newtonsoft.Json;
using System;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// <div class="highcharts-description">
    ///             A default instrument for all tracks. Individual instruments can be
    ///             specified per track on the `options.sonification.tracks` configuration,
    ///             or here on the `series.sonification.tracks` configuration.
    ///         </div>
    /// </summary>
    public class PlotOptionsColumnpyramidSonificationDefaultInstrumentOptions : BaseObject
    {
        
        /// <summary>
        /// Creates an instance of PlotOptionsColumnpyramidSonificationDefaultInstrumentOptions, and initializes all properties to their corresponding default values.
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptions()
        {
            // Nested objects get their own instance as default; their changes are found through
            // IsDirty, not by reference comparison.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference, so assigning null
            // to InstrumentString counts as a change.
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMapping();
            // Empty text is the baseline; only a non-empty or null MidiName is written.
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // The Type member with value 0 is the unchanged baseline.
            Type = Type_DefaultValue = 0;
            CustomFields = new System.Collections.Hashtable();
        }

        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// <div class="highcharts-description">
        ///                 Defines when to play the instrument. Db values are multiplied
        ///                 inside the instrument, and mapping values have added zero value.
        ///             </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             MIDI instrument name or number to use.
        ///         </div>
        /// </summary>
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             MIDI instrument name or number to use.
        ///         </div>
        /// </summary>
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Defines what data values from the chart are mapped to
        ///                 what instrument parameters.
        ///             </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Either MIDI instrument name or number to use.
        ///             </div>
        /// </summary>
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Options for grouping the points together in different ways when played.
        ///             </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Whether to round values to closest note in the instrument. By default, the
        ///                 instrument will "play along" with notes that aren't part of the instrument.
        /// </div>
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///                 Whether or not to show the play marker dot on the graph while playing this
        ///                 instrument.
        /// </div>
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// <div class="highcharts-description">
        ///             The type of instrument. The builds in instrument are "oscillator",
        ///             "sampler" and "midi".
        ///         </div>
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsType Type { get; set; }
        private PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }

        /// Optional custom fields
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Nested options are written as child tables and only when they hold something; untouched
        /// ones add no key.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            else
            {
                // A nested object is written only if its own table is non-empty.
                if (ActiveWhen.IsDirty(highcharts))
                {
                    h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
                }
                // Instrument is an object, so this compares references; a boxed number that is
                // equal but a different box still counts as changed.
                if ((Instrument != Instrument_DefaultValue))
                {
                    h.Add("instrument", Instrument);
                }
                // Instrument and InstrumentString both write under the key "instrument".
                if ((InstrumentString != InstrumentString_DefaultValue))
                {
                    h["instrument"] = InstrumentString;
                }
                if (Mapping.IsDirty(highcharts))
                {
                    h.Add("mapping", Mapping.ToHashtable(highcharts));
                }
                if ((MidiName != MidiName_DefaultValue))
                {
                    h.Add("midiName", MidiName);
                }
                if (PointGrouping.IsDirty(highcharts))
                {
                    h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
                }
                if ((RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue))
                {
                    h.Add("roundToMusicalNotes", RoundToMusicalNotes);
                }
                if ((ShowPlayMarker != ShowPlayMarker_DefaultValue))
                {
                    h.Add("showPlayMarker", ShowPlayMarker);
                }
                if ((Type != Type_DefaultValue))
                {
                    // Sent with the first letter lowered, like the other enum values.
                    h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
                }
                // Typed keys win over custom fields with the same name.
                if (CustomFields.Count > 0)
                {
                    foreach (object key in CustomFields.Keys)
                    {
                        if (!h.ContainsKey(key))
                        {
                            h.Add(key, CustomFields[key]);
                        }
                    }
                }
                return h;
            }
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);
            else
                return "";
        }
        /// <summary>
        /// Dirty when the built table has at least one entry, which lets a parent decide whether to
        /// add this object as a child.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
