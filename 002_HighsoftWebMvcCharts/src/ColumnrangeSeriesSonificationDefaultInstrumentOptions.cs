/*
 * Collects the default instrument options of a columnrange series' sonification into a Hashtable
 * that holds only settings changed from the constructor's defaults. Scalar properties are compared
 * against private default copies. The three nested option objects are asked through IsDirty and,
 * when dirty, contribute their own tables as nested values. Instrument can be given either as an
 * object or as a string, and the string form holds the key when both are set. ToJSON serializes
 * whatever the last non-empty ToHashtable call cached.
 */
using System;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    public class ColumnrangeSeriesSonificationDefaultInstrumentOptions : BaseObject
    {
        /// <summary>
        /// Cache of the built table. It is reused once it has any entry, so set all properties
        /// before the first ToHashtable, IsDirty or ToJSON call.
        /// </summary>
        private Hashtable h = new Hashtable();


		public ColumnrangeSeriesSonificationDefaultInstrumentOptions ()
        {
            // Nested option objects are created here so ToHashtable can call IsDirty on them
            // directly. Setting one to null through its public setter makes ToHashtable throw.
            ActiveWhen = ActiveWhen_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen();
            Instrument = Instrument_DefaultValue = null;
            // The default is the four-letter text "null", not a null reference. Setting
            // InstrumentString to null therefore counts as a change and writes a null value under
            // "instrument".
            InstrumentString = InstrumentString_DefaultValue = "null";
            Mapping = Mapping_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsMapping();
            MidiName = MidiName_DefaultValue = "";
            PointGrouping = PointGrouping_DefaultValue = new ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping();
            RoundToMusicalNotes = RoundToMusicalNotes_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = ColumnrangeSeriesSonificationDefaultInstrumentOptionsType.Instrument;
            CustomFields = new Hashtable();
        }


        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsMapping Mapping { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public bool? RoundToMusicalNotes { get; set; }
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public ColumnrangeSeriesSonificationDefaultInstrumentOptionsType Type { get; set; }
        private ColumnrangeSeriesSonificationDefaultInstrumentOptionsType Type_DefaultValue { get; set; }
    
        public Hashtable CustomFields { get; set; }
        




        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // IsDirty builds the child's table first. The following ToHashtable then returns that
            // same cached instance, which is stored here as the nested value.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            
            // Object comparison is by reference, so any non-null Instrument is written, because
            // the default is null.
            if (Instrument != Instrument_DefaultValue) {
                h.Add("instrument", Instrument);
            }
            // Uses the indexer rather than Add, so it overwrites an "instrument" entry from
            // Instrument instead of throwing on a duplicate key. For example, Instrument =
            // someObject and InstrumentString = "abc" leave "instrument": "abc".
            if (InstrumentString != InstrumentString_DefaultValue)
            {
                h["instrument"] = InstrumentString;
            }
            
            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            
            // String != compares by value, so only text other than "" is written; null also counts
            // as a change here.
            if (MidiName != MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }
            
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            
            if (RoundToMusicalNotes != RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            
            // Compared by value against the enum default. A changed Type is written as its member
            // name passed through FirstCharacterToLower.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            
            // Custom keys fill only gaps, so a custom "type" or "mapping" never replaces a typed
            // entry. CustomFields must not be null.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }
        
        /// <summary>
        /// Serializes only the cache and returns "" when it is empty, including before any
        /// ToHashtable call.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0) {
                return JsonConvert.SerializeObject((object)h);
            } else {
                return ""; 
            }
        }
        
        /// <summary>
        /// Builds the cache as a side effect. The result is true when at least one changed setting
        /// or custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0) ? true : false;
        }
    }
}
