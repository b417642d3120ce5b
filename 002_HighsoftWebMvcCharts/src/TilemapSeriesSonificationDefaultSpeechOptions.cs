/*
 * Collects a tilemap series' speech options into one hashtable. The three nested option objects
 * are included only when their IsDirty is true, and scalar options only when they differ from the
 * constructor's defaults. Each nested table is inserted as the child's own cached Hashtable, so
 * the result is a tree that Newtonsoft.Json serializes in one call. CustomFields are merged last
 * and never overwrite emitted keys. The result is cached in h, which both ToJSON and IsDirty read.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options related to the speech interpretation of the chart when sonifying.
    /// </summary>
    public class TilemapSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        /// <summary>
        /// Once non-empty, this table is returned by every later call without reading the
        /// properties again, including when a parent has already run IsDirty.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        public TilemapSeriesSonificationDefaultSpeechOptions ()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsActiveWhen();
            this.Language = this.Language_DefaultValue = "en-US";
            this.Mapping = this.Mapping_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping = this.PointGrouping_DefaultValue = new TilemapSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // The default is an empty string, so any non-empty PreferredVoice, or null, differs
            // and is emitted.
            this.PreferredVoice = this.PreferredVoice_DefaultValue = "";
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = new bool?(true);
            this.Type = this.Type_DefaultValue = TilemapSeriesSonificationDefaultSpeechOptionsType.Speech;
            this.CustomFields = new Hashtable();
            
        }
    
        public TilemapSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        
        public TilemapSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        
        public TilemapSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        
        public TilemapSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private TilemapSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
    

        public System.Collections.Hashtable CustomFields { get; set; } // Can be used to add undocumented options in Highcharts

        internal override System.Collections.Hashtable ToHashtable (Highcharts highcharts)
        {
            // Circular reference check
            if (h.Count > 0) {
                return h;
            }            
    
            // The child's IsDirty fills its cache; ToHashtable then returns that same table.
            if (ActiveWhen.IsDirty(highcharts)) {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            
            // Strings are compared by value: Language = "en-US" adds nothing, while Language =
            // "de-DE" adds "language": "de-DE".
            if (Language != Language_DefaultValue) {
                h.Add("language", Language);
            };
            
            if (Mapping.IsDirty(highcharts)) {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            
            if (PointGrouping.IsDirty(highcharts)) {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            
            if (PreferredVoice != PreferredVoice_DefaultValue) {
                h.Add("preferredVoice", PreferredVoice);
            };
            
            // Under nullable comparison, false or null differs from true; null is written as an
            // explicit null.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add("showPlayMarker", ShowPlayMarker);
            };
            
            // Only a Type other than Speech is emitted, as the string that
            // highcharts.FirstCharacterToLower produces from the enum name.
            if (Type != Type_DefaultValue) {
                h.Add("type", highcharts.FirstCharacterToLower( Type.ToString() ));
            }
            
            // Append undocumented custom fields
            if (CustomFields.Count > 0) {
                // A custom key matching an emitted option, for instance "language" after Language
                // was changed, is dropped.
                foreach(object key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, this.CustomFields[key]);
                    };
                };
            };
    
            return h;
        }

        // Stringify to JSON
        internal override String ToJSON (Highcharts highcharts)
        {
            if (h.Count > 0) {
                // JsonConvert.SerializeObject handles type conversions correctly
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            // When nothing differed, the caller gets an empty string rather than an empty JSON
            // object.
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // True once any option or custom field has landed in h.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
