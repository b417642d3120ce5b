/*
 * Gathers the options of one context track of a variwide series sonification into a cached
 * key/value table. Nested option objects (ActiveWhen, Mapping, PointGrouping) are added as their
 * own tables when their IsDirty reports changes. Plain values are added when they differ from the
 * defaults set in the constructor. Two enum options are written as their member names passed
 * through highcharts.FirstCharacterToLower. Instrument has an object form and a string form that
 * write the same key. ToHashtable must run, directly or through IsDirty, before ToJSON returns
 * anything but an empty string.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;
    using System;

    public class VariwideSeriesSonificationContextTracks : BaseObject
    {
        /// <summary>
        /// Cache reused on every ToHashtable call once it holds an entry, so later property edits
        /// are ignored.
        /// </summary>
        private Hashtable h = new Hashtable();

        public VariwideSeriesSonificationContextTracks() 
        {
            VariwideSeriesSonificationContextTracksActiveWhen VariwideSeriesSonificationContextTracksActiveWhen_ActiveWhen = new VariwideSeriesSonificationContextTracksActiveWhen(); ActiveWhen = VariwideSeriesSonificationContextTracksActiveWhen_ActiveWhen; ActiveWhen_DefaultValue = VariwideSeriesSonificationContextTracksActiveWhen_ActiveWhen;
            // Instrument defaults to a null reference while InstrumentString defaults to the
            // four-letter text null; the defaults differ, so assigning the text null to
            // Instrument, or a null reference to InstrumentString, counts as a change.
            object System_Object_null_Instrument = null; Instrument_DefaultValue = System_Object_null_Instrument; Instrument = System_Object_null_Instrument;
            string System_String_null_InstrumentString = "null"; InstrumentString_DefaultValue = System_String_null_InstrumentString; InstrumentString = System_String_null_InstrumentString;
            VariwideSeriesSonificationContextTracksMapping VariwideSeriesSonificationContextTracksMapping_Mapping = new VariwideSeriesSonificationContextTracksMapping(); Mapping = VariwideSeriesSonificationContextTracksMapping_Mapping; Mapping_DefaultValue = VariwideSeriesSonificationContextTracksMapping_Mapping;
            string System_String_MidiName = ""; MidiName_DefaultValue = System_String_MidiName; MidiName = System_String_MidiName;
            VariwideSeriesSonificationContextTracksPointGrouping VariwideSeriesSonificationContextTracksPointGrouping_PointGrouping = new VariwideSeriesSonificationContextTracksPointGrouping(); PointGrouping = VariwideSeriesSonificationContextTracksPointGrouping_PointGrouping; PointGrouping_DefaultValue = VariwideSeriesSonificationContextTracksPointGrouping_PointGrouping;
            // Both flags default to true, so only false or null is emitted.
            System.Nullable<bool> System_Nullable_Boolean_RoundToMusicalNotes = new System.Nullable<bool>(true); RoundToMusicalNotes_DefaultValue = System_Nullable_Boolean_RoundToMusicalNotes; RoundToMusicalNotes = System_Nullable_Boolean_RoundToMusicalNotes;
            System.Nullable<bool> System_Nullable_Boolean_ShowPlayMarker = new System.Nullable<bool>(true); ShowPlayMarker_DefaultValue = System_Nullable_Boolean_ShowPlayMarker; ShowPlayMarker = System_Nullable_Boolean_ShowPlayMarker;
            // Both numbers default to null, so any assigned value, zero included, is emitted.
            System.Nullable<double> System_Nullable_double_TimeInterval = new System.Nullable<double>(); TimeInterval_DefaultValue = System_Nullable_double_TimeInterval; TimeInterval = System_Nullable_double_TimeInterval;
            // Type starts as the Instrument member and ValueMapFunction as Linear; enum !=
            // compares members, so only a different member is written.
            VariwideSeriesSonificationContextTracksType VariwideSeriesSonificationContextTracksType_Type = VariwideSeriesSonificationContextTracksType.Instrument; Type_DefaultValue = VariwideSeriesSonificationContextTracksType_Type; Type = VariwideSeriesSonificationContextTracksType_Type;
            System.Nullable<double> System_Nullable_double_ValueInterval = new System.Nullable<double>(); ValueInterval_DefaultValue = System_Nullable_double_ValueInterval; ValueInterval = System_Nullable_double_ValueInterval;
            VariwideSeriesSonificationContextTracksValueMapFunction VariwideSeriesSonificationContextTracksValueMapFunction_ValueMapFunction = VariwideSeriesSonificationContextTracksValueMapFunction.Linear; ValueMapFunction_DefaultValue = VariwideSeriesSonificationContextTracksValueMapFunction_ValueMapFunction; ValueMapFunction = VariwideSeriesSonificationContextTracksValueMapFunction_ValueMapFunction;
            // The default for ValueProp keeps its single quotes; assigning the bare x without
            // quotes differs from it and is emitted.
            string System_String_x_ValueProp = "'x'"; ValueProp_DefaultValue = System_String_x_ValueProp; ValueProp = System_String_x_ValueProp;
            
            this.CustomFields = new Hashtable();
        }
        
        public VariwideSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        private VariwideSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        public object Instrument { get; set; }
        private object Instrument_DefaultValue { get; set; }
        public string InstrumentString { get; set; }
        private string InstrumentString_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksMapping Mapping { get; set; }
        private VariwideSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
        public string MidiName { get; set; }
        private string MidiName_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        private VariwideSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        public System.Nullable<bool> RoundToMusicalNotes { get; set; }
        private System.Nullable<bool> RoundToMusicalNotes_DefaultValue { get; set; }
        public System.Nullable<bool> ShowPlayMarker { get; set; }
        private System.Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        public System.Nullable<double> TimeInterval { get; set; }
        private System.Nullable<double> TimeInterval_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksType Type { get; set; }
        private VariwideSeriesSonificationContextTracksType Type_DefaultValue { get; set; }
        public System.Nullable<double> ValueInterval { get; set; }
        private System.Nullable<double> ValueInterval_DefaultValue { get; set; }
        public VariwideSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        private VariwideSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
        public string ValueProp { get; set; }
        private string ValueProp_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }


        /// <summary>
        /// Returns the cached h at once when it already has entries; otherwise runs each check
        /// below in order, which matters where two properties share a key.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // The child's IsDirty fills its cache, so the ToHashtable on the next line returns
            // that table without another build.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Both the object and string forms use the key "instrument". If both differ from
            // their defaults, the string form replaces the object form.
            if (this.Instrument != this.Instrument_DefaultValue)
            {
                h.Add("instrument", Instrument);
            }
            if (this.InstrumentString != this.InstrumentString_DefaultValue)
            {
                // The indexer is used here because Hashtable.Add throws when the key is already
                // present, which it is whenever the object form above was written.
                h["instrument"] = InstrumentString;
            }

            // As with ActiveWhen, the nested Mapping is built once by its IsDirty and then reused.
            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (this.MidiName != this.MidiName_DefaultValue)
            {
                h.Add("midiName", MidiName);
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if (this.RoundToMusicalNotes != this.RoundToMusicalNotes_DefaultValue)
            {
                h.Add("roundToMusicalNotes", RoundToMusicalNotes);
            }
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (this.TimeInterval != this.TimeInterval_DefaultValue)
            {
                h.Add("timeInterval", TimeInterval);
            }
            if (this.Type != this.Type_DefaultValue)
            {
                // Example: with Type left at Instrument nothing is written; any other member is
                // written as its ToString name after FirstCharacterToLower.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (this.ValueInterval != this.ValueInterval_DefaultValue)
            {
                h.Add("valueInterval", ValueInterval);
            }
            if (this.ValueMapFunction != this.ValueMapFunction_DefaultValue)
            {
                // Converted the same way as Type; Linear, the default, is never written.
                h.Add("valueMapFunction", highcharts.FirstCharacterToLower(ValueMapFunction.ToString()));
            }
            if (this.ValueProp != this.ValueProp_DefaultValue)
            {
                h.Add("valueProp", ValueProp);
            }

            // Custom fields cannot replace any key written above, including instrument; colliding
            // custom keys are skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (System.Object o in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(o))
                    {
                        h.Add(o, CustomFields[o]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Serializes only the cached h and never builds it.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Calling this from a parent is what fills this object's cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
