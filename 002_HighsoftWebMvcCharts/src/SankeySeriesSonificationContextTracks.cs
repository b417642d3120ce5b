namespace Highsoft.Web.Mvc.Charts
{
    /*Context tracks options that are shared across all point
*/
    public class SankeySeriesSonificationContextTracks : BaseObject

    {
        //Hash to handle toJSON
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        //Constructor to class
        public SankeySeriesSonificationContextTracks()
        {
            // Every default is captured in the constructor. Replacing a nested object with a new
            // instance does not by itself mark it changed, because only its contents are checked.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new SankeySeriesSonificationContextTracksActiveWhen();
            // Both Instrument and InstrumentString write the key "instrument"; the object form is
            // compared by reference.
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the literal four-character text "null", not a null reference.
            // Assigning null therefore differs from the default and is emitted.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new SankeySeriesSonificationContextTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new SankeySeriesSonificationContextTracksPointGrouping();
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.TimeInterval = this.TimeInterval_DefaultValue = null;
            this.Type = this.Type_DefaultValue = SankeySeriesSonificationContextTracksType.Instrument;
            this.ValueInterval = this.ValueInterval_DefaultValue = null;
            this.ValueMapFunction = this.ValueMapFunction_DefaultValue = SankeySeriesSonificationContextTracksValueMapFunction.Linear;
            // The default includes the single quotes. Assigning x without quotes differs from it
            // and is emitted.
            this.ValueProp = this.ValueProp_DefaultValue = "'x'";
            this.CustomFields = new System.Collections.Hashtable();
        }

        //Define when this sonification track (the context track) is active. If a context track is active, its options are used instead of the point track if the context track specifies a parameter which is otherwise controlled by the point track. 
        public SankeySeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private SankeySeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }

        //The instrument to use for a context sonification track - see the instrument option for more information.
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }

        //The instrument to use for a context sonification track - see the instrument option for more information.
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }

        //Define how data maps to the different audio parameters used in this track. For a context track, the mapping determines to what extent the audio changes as the user navigates around in the chart. 
        public SankeySeriesSonificationContextTracksMapping Mapping { get; set; }
        private SankeySeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }

        //Specify a midi name for this track, if using the midi instrument. This name can refer to a General MIDI instrument, or a soundfont instrument if using the soundfont module. Browse the full list of MIDI names at https://www.midi.org/specifications-old/item/gm-level-1-sound-set. In the MIDI specification, these are indexed by number starting at 1, in this sample you can also use the index as the name, so for example "12" will be converted to "Vibraphone" before looking up in the soundfont.
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }

        //Options related to point grouping for sonification. In large data sets, it is beneficial to only sonify a selection of points to keep the sonification informative and to prevent fatigue. All options related to point grouping are defined within this object.
        public SankeySeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private SankeySeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }

        //Whether to round pitches to nearest musical note. While this setting defaults to true, it is generally recommended to turn this off, and use pitch bends instead where musical correctness is needed. This makes notes more easily recognizable. It also makes the index.js audio implementation able to work around limitations in the HTML5 audio API, which otherwise makes the sonification inflexible.
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }

        //Whether or not to show a play marker bar moving horizontally across the plot area.
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        //The time interval of the sonification, in milliseconds. The same series will be played at different intervals depending on the total duration, which may either be determied by the time interval multiplied by the number of data points, or by the total sonification duration if defined. The sonify function can take a duration parameter, which always overrides any options set on the series or chart level. Note: Not available for tracks using a speech synthesis instrument. Use the duration option instead.
        public double? TimeInterval { get; set; }
        private double? TimeInterval_DefaultValue { get; set; }

        //What type of sonification track to draw.
        public SankeySeriesSonificationContextTracksType Type { get; set; }
        private SankeySeriesSonificationContextTracksType Type_DefaultValue { get; set; }

        //The value interval of the sonification per render. The value interval will be mapped to note lengths.
        public double? ValueInterval { get; set; }
        private double? ValueInterval_DefaultValue { get; set; }

        //How to map the data values to a value between 0 and 1 which defines how to update the mapped audio parameters. The default function, "linear", maps the input range to an output value starting at 0 and spanning the output range. When using the claps instrument, there will be one clap per rendered note. Different options for mapping a value to the expected range for these parameters. Linear calculates the position along a straight line between the value at the 0 position and the value at the 1 position. Logarithmic gives an exponentially higher value at higher positions, and exponential produces the opposite (higher values towards the lower part of the range). 
        public SankeySeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private SankeySeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }

        //The property to use to calculate the value for the "Y axis" of this track. This is a number or string that defines how to get a property from a data point. It may either refer to a property of the data point object, for example "x" with the pointPropertyMapper function, or a javascript expression with the expressionMapper.
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }

        //Custom field object for extending the options.
        public System.Collections.Hashtable CustomFields { get; set; }

        //Hashtable for output
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Check if property is Dirty
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }

            // Reference comparison applies to object: any boxed number or other value differs from
            // null and is emitted.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                this.h.Add("instrument", this.Instrument);
            }

            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                this.h["instrument"] = this.InstrumentString;
            }

            //Check if property is Dirty
            if (this.Mapping.IsDirty(highcharts))
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }

            if (this.MidiName != this.MidiName_DefaultValue)
            {
                this.h.Add("midiName", this.MidiName);
            }

            //Check if property is Dirty
            if (this.PointGrouping.IsDirty(highcharts))
            {
                this.h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                this.h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }

            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                this.h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            // Nullable doubles compare by value against null, so 0 is emitted while null is not;
            // for example, TimeInterval = 0 produces "timeInterval": 0.
            if (this.TimeInterval != this.TimeInterval_DefaultValue)
            {
                this.h.Add("timeInterval", this.TimeInterval);
            }

            // Enum names go out with the first letter lowered, so Instrument becomes "instrument".
            // Only values other than Instrument are written.
            if (this.Type != this.Type_DefaultValue)
            {
                this.h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

            if (this.ValueInterval != this.ValueInterval_DefaultValue)
            {
                this.h.Add("valueInterval", this.ValueInterval);
            }

            if (this.ValueMapFunction != this.ValueMapFunction_DefaultValue)
            {
                // Linear is the default and is never written; any other member is emitted by name
                // with its first letter lowered.
                this.h.Add("valueMapFunction", highcharts.FirstCharacterToLower(this.ValueMapFunction.ToString()));
            }

            if (this.ValueProp != this.ValueProp_DefaultValue)
            {
                this.h.Add("valueProp", this.ValueProp);
            }

            //Add custom fields to Hash
            if (this.CustomFields.Count > 0)
            {
                // Generated keys take precedence over custom keys that share the same name.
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

        //Output highcharts code as string
        internal override string ToJSON(Highcharts highcharts)
        {
            //If Hash is populated return it
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }

            return "";
        }

        //Returns true if class have been altered
        internal override bool IsDirty(Highcharts highcharts)
        {
            //Return true if Hash is populated
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
