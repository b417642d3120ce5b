/*
 * Assembles speech settings into a hashtable of changed values, nested option tables and custom
 * fields, and serializes it to JSON. ActiveWhen, Mapping and PointGrouping are included through
 * their own IsDirty checks. Plain values are included by comparison with the defaults stored in
 * the constructor, and the enum Type by its name. The result is cached in h, so ToHashtable or
 * IsDirty must run before ToJSON returns anything.
 */
namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsWaterfallSonificationDefaultSpeechOptions : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsWaterfallSonificationDefaultSpeechOptions()
        {
            // Nested defaults are fresh instances shared with the property. Replacing one with a
            // new, untouched object still leaves its key out, since only the object's dirtiness is
            // checked.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsWaterfallSonificationDefaultSpeechOptionsActiveWhen();
            this.Language = this.Language_DefaultValue = @"en-US";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsWaterfallSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsWaterfallSonificationDefaultSpeechOptionsPointGrouping();
            this.PreferredVoice = this.PreferredVoice_DefaultValue = @"";
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = default(PlotOptionsWaterfallSonificationDefaultSpeechOptionsType);
            this.CustomFields = new System.Collections.Hashtable();
        }

        public PlotOptionsWaterfallSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsWaterfallSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }

        public PlotOptionsWaterfallSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PlotOptionsWaterfallSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

        public PlotOptionsWaterfallSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsWaterfallSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public PlotOptionsWaterfallSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsWaterfallSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A nested object's IsDirty builds and caches its table, so the following ToHashtable
            // returns that same table; an object with no entries adds no key.
            if (ActiveWhen.IsDirty(highcharts)) 
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Language compares by value against en-US, so only a different language string is
            // written.
            if (Language != Language_DefaultValue) { h.Add("language", Language); }

            if (Mapping.IsDirty(highcharts)) 
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }

            if (PointGrouping.IsDirty(highcharts)) 
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }

            if (PreferredVoice != PreferredVoice_DefaultValue) { h.Add("preferredVoice", PreferredVoice); }

            // ShowPlayMarker is written when it is false or null, and never when it is true.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) { h.Add("showPlayMarker", ShowPlayMarker); }

            // Type defaults to the enum's zero value; any other member is stored as its name after
            // passing through highcharts.FirstCharacterToLower.
            if (Type != Type_DefaultValue) { h.Add("type", highcharts.FirstCharacterToLower(Type.ToString())); }


            
            
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom keys such as type or language are dropped when a typed property has
                    // already written them.
                    if(!(this.h.ContainsKey(key)))
                    { 
                        this.h.Add(key, CustomFields[key]); 
                    }
                }
            }
            
            return h;

        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            
            return "";

        }

        /// <summary>
        /// Calling this fills h as a side effect, so ToJSON returns content afterwards whenever
        /// anything differed from the defaults.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
