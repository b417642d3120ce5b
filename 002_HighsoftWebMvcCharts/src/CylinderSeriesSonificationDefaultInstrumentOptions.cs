/*
 * Converts the default instrument options of a series' sonification into a Hashtable for the chart
 * configuration. Scalar settings are written only when they differ from the defaults captured in
 * the constructor, and nested option objects are embedded only when their own IsDirty reports
 * entries. CustomFields fill any keys still free. The built table is cached in h: once it has any
 * entry, later calls return it unchanged, IsDirty relies on that build, and ToJSON serializes h
 * without building it.
 */
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class CylinderSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public CylinderSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen{ get; set; }
        private CylinderSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue{ get; set; }
        public object Instrument{ get; set; }
        private object Instrument_DefaultValue{ get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public CylinderSeriesSonificationDefaultInstrumentOptionsMapping Mapping{ get; set; }
        private CylinderSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue{ get; set; }
        public string MidiName{ get; set; }
        private string MidiName_DefaultValue{ get; set; }
        public CylinderSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping{ get; set; }
        private CylinderSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue{ get; set; }
        public bool? RoundToMusicalNotes{ get; set; }
        private bool? RoundToMusicalNotes_DefaultValue{ get; set; }
        public bool? ShowPlayMarker{ get; set; }
        private bool? ShowPlayMarker_DefaultValue{ get; set; }
        public CylinderSeriesSonificationDefaultInstrumentOptionsType Type{ get; set; }
        private CylinderSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue{ get; set; }
                /// <summary>
                /// Each property is paired with a private _DefaultValue set to the same value or
                /// instance. ToHashtable writes a scalar only when the pair differs, while
                /// ActiveWhen, Mapping and PointGrouping are checked through IsDirty rather than
                /// compared with their defaults.
                /// </summary>
                public CylinderSeriesSonificationDefaultInstrumentOptions()
        {
                        CylinderSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_1 = new CylinderSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            this.ActiveWhen = this.ActiveWhen_DefaultValue = ActiveWhen_1;
                    object Instrument_2 = null;
            this.Instrument = this.Instrument_DefaultValue = Instrument_2;
                    // InstrumentString defaults to the four-letter text "null", not a null
                    // reference, so assigning null to it differs from the default and writes a
                    // null "instrument" value.
                    string InstrumentString_3 = "null";
            this.InstrumentString = this.InstrumentString_DefaultValue = InstrumentString_3;
                    CylinderSeriesSonificationDefaultInstrumentOptionsMapping Mapping_4 = new CylinderSeriesSonificationDefaultInstrumentOptionsMapping();
            this.Mapping = this.Mapping_DefaultValue = Mapping_4;
                    string MidiName_5 = "";
            this.MidiName = this.MidiName_DefaultValue = MidiName_5;
                    CylinderSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_6 = new CylinderSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            this.PointGrouping = this.PointGrouping_DefaultValue = PointGrouping_6;
                    bool? RoundToMusicalNotes_7 = new bool?(true);
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = RoundToMusicalNotes_7;
                    bool? ShowPlayMarker_8 = new bool?(true);
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = ShowPlayMarker_8;
                    CylinderSeriesSonificationDefaultInstrumentOptionsType Type_9 = new CylinderSeriesSonificationDefaultInstrumentOptionsType();
            this.Type = this.Type_DefaultValue = Type_9;
                                    
            this.CustomFields = new System.Collections.Hashtable();
        }

        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // A null ActiveWhen, Mapping or PointGrouping throws NullReferenceException at its
            // IsDirty call, since these nested objects are not null-checked.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
                        // Instrument is an object compared by reference against a null default, so
                        // any non-null value counts as set.
                        if (Instrument != Instrument_DefaultValue)
            {
                h.Add("instrument", this.Instrument);
            }
                        // Setting both Instrument and InstrumentString writes "instrument" twice,
                        // and InstrumentString replaces Instrument.
                        if (InstrumentString != InstrumentString_DefaultValue)
            {
                // The indexer is used instead of Add because Add would throw ArgumentException
                // when Instrument has already put "instrument" into h.
                h["instrument"] = this.InstrumentString;
            }
                        if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
                        if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", this.MidiName);
            }
                        if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
                        // For example, RoundToMusicalNotes = false writes "roundToMusicalNotes":
                        // false, while setting it to true leaves the key out.
                        if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", this.RoundToMusicalNotes);
            }
                        if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
                        // Type is compared with != against the instance created in the constructor
                        // and written as its ToString text passed through
                        // highcharts.FirstCharacterToLower.
                        if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
                            
            // Custom fields come last, so a key such as "type" or "instrument" already written
            // from a property is not overridden by a custom entry.
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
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
                return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }   
}
