using System;
using System.Collections;
using System.Linq;
using Newtonsoft.Json;
using Highsoft.Web.Mvc.Charts.Rendering;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Used to set speech options to dynamically improve speech using data properties or simulate some sounds (ex. game board).
    /// </summary>
    public class ScatterSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        
        /// <summary>
        /// Cache of the serialized options. The first ToHashtable or IsDirty call fills it, and it
        /// is returned unchanged afterwards, so later edits to any option, including nested ones,
        /// no longer reach the output.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        
        /// <summary>
        /// Constructs a new ScatterSeriesSonificationDefaultSpeechOptions object.
        /// You can set the properties on the object directly, using the addOptions function on the Highcharts object, or when you add
        /// the object to its parent object.
        /// </summary>

        public ScatterSeriesSonificationDefaultSpeechOptions()
        {
            // For ActiveWhen, Mapping and PointGrouping, the current value and the default are one
            // shared instance. Edits made on those instances are detected through their own
            // IsDirty, not by comparing references.
            ActiveWhen = ActiveWhen_DefaultValue = new ScatterSeriesSonificationDefaultSpeechOptionsActiveWhen();
            // Strings compare by value, so Language is emitted only when it holds a text other
            // than "en-US".
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new ScatterSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new ScatterSeriesSonificationDefaultSpeechOptionsPointGrouping();
            PreferredVoice = PreferredVoice_DefaultValue = "";
            // ShowPlayMarker defaults to true. Setting false writes "showPlayMarker": false, and
            // setting null writes "showPlayMarker": null.
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // Type defaults to Speech, so "type" is left out unless another member is assigned.
            Type = Type_DefaultValue = ScatterSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new System.Collections.Hashtable();
        }

        public ScatterSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen {get; set;}
        private ScatterSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue {get; set;}
        /// <summary>
        /// The default language for sonification speech and user elements (like hidden buttons or menu items ).
        /// </summary>
        public string Language {get; set;}
        private string Language_DefaultValue {get; set;}
        /// <summary>
        /// Map functions to the speech audio variables. These functions link a range of data values to the speech parameters, like rate, pitch or volume.
        /// </summary>
        public ScatterSeriesSonificationDefaultSpeechOptionsMapping Mapping {get; set;}
        private ScatterSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue {get; set;}
        /// <summary>
        /// Grouping options for points. This allows to reduce the number of announced points when a `x` parameter is close in time (ex. from many points at the same time to one).  Grouping options work for `speak` and `speakOnce` point types.
        /// </summary>
        public ScatterSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping {get; set;}
        private ScatterSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue {get; set;}
        /// <summary>
        /// Set a preffered system voice for the speech. For available voice check your operating system language packages.  <br><br>Example values: `Microsoft David`, `Microsoft Mark`, `Alex` or `Google UK English Female`.
        /// </summary>
        public string PreferredVoice {get; set;}
        private string PreferredVoice_DefaultValue {get; set;}
        /// <summary>
        /// Enalbe or disable info about the current point sonification (as text) on the chart click. Useful for demosntration purposes.
        /// </summary>
        public bool? ShowPlayMarker {get; set;}
        private bool? ShowPlayMarker_DefaultValue {get; set;}
        /// <summary>
        /// What should be announced during the sonification.  <li>`playAll` - default point sonification, all points   <li>`speakOnce` - speak announcements only once (ex. when crossing thresholds). If a point value is lower again without crossing the defined value, it announces.   <li>`speak` - speak point property on every play  <li>`silence` - pause between points   <li>`speakAuto` - Announces default values using point properties and time/value axis names.   <li>`speakText` - Announces a text (from callbackFunction).
        /// </summary>
        public ScatterSeriesSonificationDefaultSpeechOptionsType Type {get; set;}
        private ScatterSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue {get; set;}
        /// <summary>
        /// Allow any other fields to be stored in the object.
        /// </summary>
        public System.Collections.Hashtable CustomFields {get; set;}
        /// <summary>
        /// Method to convert the object to Hashtable which is sutiable format to use for JSON conversion.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty cache short-circuits. An empty one is rebuilt on every call, so an
            // unmodified object rescans all three children each time.
            if (h.Count > 0)
            {
                return h;
            }

            // ActiveWhen, Mapping and PointGrouping must not be null, because they are called
            // without a check. Each child's IsDirty fills its own cache, and the ToHashtable that
            // follows returns that same table, which is stored here by reference.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            if (Language != Language_DefaultValue)
            {
                h.Add("language", Language);
            }
            if (Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if (PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue)
            {
                // The enum member's name, passed through FirstCharacterToLower, is written rather
                // than its numeric value.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            if (CustomFields.Count > 0)
            {
                // Named options take precedence. A custom key such as "type" or "language" is
                // skipped when that option was already added.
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
        /// Method to convert the object to JSON format of hashtable data. This is used when generating the client-side code.
        /// </summary>
        internal override System.String ToJSON(Highcharts highcharts) {
            // ToJSON never builds the table itself. It returns an empty string until ToHashtable
            // or IsDirty has filled the cache.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Method to check, whether the object has been modified.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills this object's cache and each dirty child's cache as a side
            // effect.
            return ToHashtable(highcharts).Count > 0;
        }
        
    }
}
