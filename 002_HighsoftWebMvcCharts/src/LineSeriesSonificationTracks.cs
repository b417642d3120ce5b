/*
 * Builds the option map for one sonification track of a line series, writing only settings that
 * differ from the defaults fixed in the constructor. ToHashtable walks the properties in order,
 * asks the nested option objects (ActiveWhen, Mapping, PointGrouping) through IsDirty whether they
 * hold anything, embeds their own cached tables, and finally merges CustomFields. The result is
 * cached in h, so ToHashtable or IsDirty must run before ToJSON, which only serializes what is
 * already cached. Once h holds an entry, later property changes no longer reach the output.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class LineSeriesSonificationTracks:BaseObject
    {

        /// <summary>
        /// Cache of the built options, shared by ToHashtable, ToJSON and IsDirty; while it is
        /// empty, every call rebuilds it from scratch.
        /// </summary>
        private Hashtable h = new Hashtable();

        public LineSeriesSonificationTracksActiveWhen ActiveWhen {get;set;}
        private LineSeriesSonificationTracksActiveWhen ActiveWhen_DefaultValue {get;set;}

        public object Instrument {get;set;}
        private object Instrument_DefaultValue {get;set;}

        public string InstrumentString {get;set;}
        private string InstrumentString_DefaultValue {get;set;}

        public LineSeriesSonificationTracksMapping Mapping {get;set;}
        private LineSeriesSonificationTracksMapping Mapping_DefaultValue {get;set;}

        public string MidiName {get;set;}
        private string MidiName_DefaultValue {get;set;}

        public LineSeriesSonificationTracksPointGrouping PointGrouping {get;set;}
        private LineSeriesSonificationTracksPointGrouping PointGrouping_DefaultValue {get;set;}

        public bool? RoundToMusicalNotes {get;set;}
        private bool? RoundToMusicalNotes_DefaultValue {get;set;}

        public bool? ShowPlayMarker {get;set;}
        private bool? ShowPlayMarker_DefaultValue {get;set;}

        public LineSeriesSonificationTracksType Type {get;set;}
        private LineSeriesSonificationTracksType Type_DefaultValue {get;set;}
    
        public Hashtable CustomFields {get; set;}
        internal override Hashtable ToHashtable(Highcharts highcharts){

            if(h.Count>0){
                return h;
            }

            if(this.ActiveWhen.IsDirty(highcharts)){
                h.Add("activeWhen",this.ActiveWhen.ToHashtable(highcharts) );
            }
            
            // Instrument is typed object, so != compares references: any non-null value differs
            // from the null default and is written.
            if(this.Instrument != this.Instrument_DefaultValue){
                h.Add("instrument",this.Instrument);
            }
            
            // Strings compare by value here. The indexer is used instead of Add so that this
            // replaces an "instrument" entry already written from Instrument without a
            // duplicate-key exception, which makes the string form win when both are set.
            if(this.InstrumentString != this.InstrumentString_DefaultValue){
                h["instrument"] = this.InstrumentString ;
            }
            
            if(this.Mapping.IsDirty(highcharts)){
                h.Add("mapping",this.Mapping.ToHashtable(highcharts) );
            }
            
            if(this.MidiName != this.MidiName_DefaultValue){
                h.Add("midiName",this.MidiName );
            }
            
            if(this.PointGrouping.IsDirty(highcharts)){
                h.Add("pointGrouping",this.PointGrouping.ToHashtable(highcharts) );
            }
            
            if(this.RoundToMusicalNotes!=this.RoundToMusicalNotes_DefaultValue){
                h.Add("roundToMusicalNotes",this.RoundToMusicalNotes);
            }
            
            if(this.ShowPlayMarker!=this.ShowPlayMarker_DefaultValue){
                h.Add("showPlayMarker",this.ShowPlayMarker);
            }
            
            // Writes the enum member name with its first letter lowered by FirstCharacterToLower;
            // the default member Instrument is never written.
            if(this.Type != this.Type_DefaultValue){
                h.Add("type",highcharts.FirstCharacterToLower( this.Type.ToString() ));
            }

            // Custom keys are added only where no typed property already claimed the key, so typed
            // settings win on a clash; a null CustomFields makes this line throw.
            if(CustomFields.Count>0){
                foreach(var key in CustomFields.Keys){
                    if(!h.ContainsKey(key)){
                        h.Add(key,CustomFields[key]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Reads the cache only: it returns an empty string unless an earlier ToHashtable or
        /// IsDirty call left entries in h.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count>0){
                return JsonConvert.SerializeObject(h);
            }else{
                return "";
            }
        }
        /// <summary>
        /// Building the table here also fills the cache as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts){
            return ToHashtable(highcharts).Count>0;
        }
        
        public LineSeriesSonificationTracks()
        {
            // Property and default share one instance, so dirtiness of nested objects is judged by
            // their IsDirty, not by reference.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new LineSeriesSonificationTracksActiveWhen();

            this.Instrument = this.Instrument_DefaultValue = null;

            this.InstrumentString = this.InstrumentString_DefaultValue = "null";

            this.Mapping = this.Mapping_DefaultValue = new LineSeriesSonificationTracksMapping();

            this.MidiName = this.MidiName_DefaultValue = "";

            this.PointGrouping = this.PointGrouping_DefaultValue = new LineSeriesSonificationTracksPointGrouping();

            this.RoundToMusicalNotes = this.RoundToMusicalNotes_DefaultValue = true;

            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;

            Type = Type_DefaultValue = LineSeriesSonificationTracksType.Instrument;

            CustomFields = new Hashtable();
}
                }
}
