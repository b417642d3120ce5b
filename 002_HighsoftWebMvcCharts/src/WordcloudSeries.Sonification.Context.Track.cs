/*
 * Turns one sonification track's settings into a Hashtable for the chart configuration. Nested
 * parts (ActiveWhen, Mapping, PointGrouping) are included only when their IsDirty reports content,
 * and scalar or enum values only when they differ from the defaults recorded at construction.
 * Instrument has an object form and a string form that share the "instrument" key, and enum values
 * are stored as text via highcharts.FirstCharacterToLower. CustomFields are merged last without
 * overriding any typed key. The first non-empty result is cached in h and reused by later
 * ToHashtable, IsDirty and ToJSON calls.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System;
    using Newtonsoft.Json;
    
    
    public class WordcloudSeriesSonificationContextTracks : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        public WordcloudSeriesSonificationContextTracks()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new WordcloudSeriesSonificationContextTracksActiveWhen();
            this.Instrument = this.Instrument_DefaultValue = null;
            // The default is the literal text "null". Assigning a null reference therefore differs
            // and writes "instrument": null over any value taken from Instrument.
            this.InstrumentString = this.InstrumentString_DefaultValue = "null";
            this.Mapping = this.Mapping_DefaultValue = new WordcloudSeriesSonificationContextTracksMapping();
            this.MidiName = this.MidiName_DefaultValue = "";
            this.PointGrouping = this.PointGrouping_DefaultValue = new WordcloudSeriesSonificationContextTracksPointGrouping();
            // Both flags default to true, so only false or null is written. For example,
            // ShowPlayMarker = false adds "showPlayMarker": false, while true leaves the key out.
            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.TimeInterval = this.TimeInterval_DefaultValue = null;
            // Type and ValueMapFunction are compared as enum values, so only a member other than
            // Instrument or Linear respectively reaches the output.
            this.Type = this.Type_DefaultValue = WordcloudSeriesSonificationContextTracksType.Instrument;
            this.ValueInterval = this.ValueInterval_DefaultValue = null;
            this.ValueMapFunction = this.ValueMapFunction_DefaultValue = WordcloudSeriesSonificationContextTracksValueMapFunction.Linear;
            // The default is quoted text, so ValueProp = "x" without quotes counts as changed and
            // is written.
            this.ValueProp = this.ValueProp_DefaultValue = "'x'";
            this.CustomFields = new System.Collections.Hashtable();;
        }
        
        public WordcloudSeriesSonificationContextTracksActiveWhen ActiveWhen { get; set; }
        
        private WordcloudSeriesSonificationContextTracksActiveWhen ActiveWhen_DefaultValue { get; set; }
        
        /// <summary>
        /// Compared with != on object, which tests references. With a null default, any non-null
        /// value, boxed numbers included, is written.
        /// </summary>
        public object Instrument { get; set; }
        
        private object Instrument_DefaultValue { get; set; }
        
        public string InstrumentString { get; set; }
        
        private string InstrumentString_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksMapping Mapping { get; set; }
        
        private WordcloudSeriesSonificationContextTracksMapping Mapping_DefaultValue { get; set; }
        
        public string MidiName { get; set; }
        
        private string MidiName_DefaultValue { get; set; }
        
        public WordcloudSeriesSonificationContextTracksPointGrouping PointGrouping { get; set; }
        
        private WordcloudSeriesSonificationContextTracksPointGrouping PointGrouping_DefaultValue { get; set; }
        
        /// <summary>
        /// When enabled, the mapped value is rounded to a musical note. This is
        /// user-adjustable through the interface. Only active when the `type` is
        /// "frequency".
        ///   Defaults to true.
        /// </summary>
        public bool? RoundToMusicalNotes { get; set; }
        
        private bool? RoundToMusicalNotes_DefaultValue { get; set; }
        
        /// <summary>
        /// If true, show a marker over the point being played.
        ///   Defaults to true.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        
        /// <summary>
        /// The duration in ms of each value step. Tick-length overrides this.
        ///   Defaults to null.
        /// </summary>
        public double? TimeInterval { get; set; }
        
        private double? TimeInterval_DefaultValue { get; set; }
        
        /// <summary>
        /// The type of scale to map values to.
        ///   Defaults to value.
        /// </summary>
        public WordcloudSeriesSonificationContextTracksType Type { get; set; }
        
        private WordcloudSeriesSonificationContextTracksType Type_DefaultValue { get; set; }
        
        /// <summary>
        /// The interval between values in the mapping.
        ///   Defaults to null.
        /// </summary>
        public double? ValueInterval { get; set; }
        
        private double? ValueInterval_DefaultValue { get; set; }
        
        /// <summary>
        /// Maps the data points to the corresponding value which is being used in
        /// the mapping function.
        ///   Defaults to linear.
        /// </summary>
        public WordcloudSeriesSonificationContextTracksValueMapFunction ValueMapFunction { get; set; }
        
        private WordcloudSeriesSonificationContextTracksValueMapFunction ValueMapFunction_DefaultValue { get; set; }
        
        /// <summary>
        /// In the data point, which key is used as the value.
        ///   Defaults to 'x'.
        /// </summary>
        public string ValueProp { get; set; }
        
        private string ValueProp_DefaultValue { get; set; }
        
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cached table is returned untouched, so property changes made after the
            // first non-empty build do not appear. An empty result is rebuilt on every call.
            if (this.h.Count > 0) 
            {
                return this.h;
            }
            
            if (this.ActiveWhen.IsDirty(highcharts)) 
            {
                this.h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            
            // Instrument is added first so that the string form below can replace it through the
            // indexer. Using Add for the second form would throw on the duplicate key.
            if (this.Instrument != this.Instrument_DefaultValue) 
            {
                this.h.Add("instrument", this.Instrument);
            }
            
            // Example: Instrument = some object and InstrumentString = "z" give "instrument": "z".
            // With InstrumentString left at its default, the object stays.
            if (this.InstrumentString != this.InstrumentString_DefaultValue) 
            {
                this.h["instrument"] = this.InstrumentString;
            }
            
            // IsDirty builds and caches Mapping's table, so the ToHashtable call here hands back
            // that same table as the "mapping" entry.
            if (this.Mapping.IsDirty(highcharts)) 
            {
                this.h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            
            if (this.MidiName != this.MidiName_DefaultValue) 
            {
                this.h.Add("midiName", this.MidiName);
            }
            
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
            
            if (this.TimeInterval != this.TimeInterval_DefaultValue) 
            {
                this.h.Add("timeInterval", this.TimeInterval);
            }
            
            // The enum's name string, not its numeric value, is passed through
            // highcharts.FirstCharacterToLower before being stored.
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
                this.h.Add("valueMapFunction", highcharts.FirstCharacterToLower(this.ValueMapFunction.ToString()));
            }
            
            if (this.ValueProp != this.ValueProp_DefaultValue) 
            {
                this.h.Add("valueProp", this.ValueProp);
            }
            
            // Custom keys fill only the gaps left by typed properties: CustomFields["type"] is
            // ignored if Type was set, but used if Type is still Instrument.
            if ((this.CustomFields.Count > 0)) 
            {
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

        /// <summary>
        /// Works from the cache alone; unless ToHashtable or IsDirty ran first, the result is an
        /// empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            
            return "";
        }

        /// <summary>
        /// Reports whether any setting or custom field produced output, building and caching the
        /// table as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
