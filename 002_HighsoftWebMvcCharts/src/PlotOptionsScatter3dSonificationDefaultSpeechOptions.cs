/*
 * Collects the speech settings for the default sonification and writes only the values changed
 * from the constructor's defaults. Three members are child option objects, and each is nested only
 * when its own IsDirty finds content. The other members are compared directly with their private
 * default twins. The assembled table is cached in h, which both IsDirty and ToJSON rely on, and
 * CustomFields are merged last without replacing any named key.
 */
using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts {
    public class PlotOptionsScatter3dSonificationDefaultSpeechOptions : BaseObject {

        private Hashtable h = new Hashtable();
        public PlotOptionsScatter3dSonificationDefaultSpeechOptions() {
            // The child objects are created here, so each starts clean; they must stay non-null,
            // because ToHashtable calls IsDirty on them without a check.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsScatter3dSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new PlotOptionsScatter3dSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsScatter3dSonificationDefaultSpeechOptionsPointGrouping();
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = PlotOptionsScatter3dSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new Hashtable();
        }

        public PlotOptionsScatter3dSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsScatter3dSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }

        public PlotOptionsScatter3dSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PlotOptionsScatter3dSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

        public PlotOptionsScatter3dSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsScatter3dSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        public PlotOptionsScatter3dSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsScatter3dSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }
    
        override internal Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }        
            // A child's IsDirty builds and caches its table, so the ToHashtable call that follows
            // returns that same object rather than rebuilding.
            if (ActiveWhen.IsDirty(highcharts) ) {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // For example, Language = "de-DE" differs from "en-US" and is written, while setting
            // it back to "en-US" leaves it out.
            if ( Language != Language_DefaultValue ) {
                h.Add("language", Language);
            }
            if (Mapping.IsDirty(highcharts) ) {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (PointGrouping.IsDirty(highcharts) ) {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            // The default voice is the empty string, so any other value, null included, is
            // written.
            if ( PreferredVoice != PreferredVoice_DefaultValue ) {
                h.Add("preferredVoice", PreferredVoice);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue ) {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            // Type is written as text from the enum name via highcharts.FirstCharacterToLower, and
            // the Speech default is never written.
            if (Type != Type_DefaultValue ) {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            // CustomFields run after all named keys, so a custom key such as "language" is skipped
            // once the named setting has already added it.
            if(CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        
        override internal string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }              
            return "";
        }

        override internal bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
