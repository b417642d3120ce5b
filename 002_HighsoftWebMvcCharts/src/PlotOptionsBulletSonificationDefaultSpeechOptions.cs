using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speech settings, sent only where they differ from the constructor defaults. Nested option
    /// objects are included only when they report changes.
    /// </summary>
    public class PlotOptionsBulletSonificationDefaultSpeechOptions: BaseObject
    {
        /// <summary>
        /// Constructs the PlotOptionsBulletSonificationDefaultSpeechOptions object.
        /// </summary>
        public PlotOptionsBulletSonificationDefaultSpeechOptions ()
        {
            // The nested defaults are real instances checked through IsDirty. Setting ActiveWhen,
            // Mapping or PointGrouping to null makes ToHashtable throw.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsBulletSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new PlotOptionsBulletSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsBulletSonificationDefaultSpeechOptionsPointGrouping();
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = PlotOptionsBulletSonificationDefaultSpeechOptionsType.Speech;

            CustomFields = new Hashtable ();
        }

        // Properties
        /// <summary>This is a list of conditions under which the speech synthesis of a point is triggered. All properties are optional, and when there are multiple properties, such as `min` and `max`, both conditions must be true for the point to be announced.</summary>
        public PlotOptionsBulletSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsBulletSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set;}

        /// <summary>The language to use for speech synthesis.</summary>
        public string Language { get; set; }
        private string Language_DefaultValue { get; set;}

        /// <summary>Defines which data points to provide the text to be synthesized for. Each property supports a string template where point properties can be referenced by `{prop}`, for example `{y}` to announce the y value of each point. Object properties can be referenced with dot notation, for example, `{point.index}` to announce the index of the point.</summary>
        public PlotOptionsBulletSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PlotOptionsBulletSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set;}

        /// <summary>The point grouping options apply to speech synthesized points. Note that point grouping will only apply when multiple points are played within the specified `groupTimespan`.</summary>
        public PlotOptionsBulletSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsBulletSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set;}

        /// <summary>The preferred speech synthesis voice. Leave empty to let the browser decide.</summary>
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set;}

        /// <summary>Show a marker on the charted data point when text is being synthesized for a point.</summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set;}

        public PlotOptionsBulletSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsBulletSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set;}

        /// <summary>Placeholder for any other Highcharts PlotOptionsBulletSonificationDefaultSpeechOptions option that is not available as a property of this object.</summary>
        public Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable ();
        
        internal override Hashtable ToHashtable (Highcharts highcharts)
        {
            //construct the hashtable - will only be built once
            if (h.Count > 0) {
                // Once any entry exists, the cached table is returned. Changes made later,
                // including to nested objects, are not picked up.
                return h;
            }
            // Non-JSON properties should be left out of the hashtable
            //add all non-default options
            if (ActiveWhen.IsDirty(highcharts)) {
                h.Add ("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            // Ordinal, case-sensitive string compare: "en-US" is omitted, but "en-us" differs and
            // is sent.
            if (Language != Language_DefaultValue) {
                h.Add ("language", Language);
            }
            if (Mapping.IsDirty(highcharts)) {
                h.Add ("mapping", Mapping.ToHashtable(highcharts));
            }
            if (PointGrouping.IsDirty(highcharts)) {
                h.Add ("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if (PreferredVoice != PreferredVoice_DefaultValue) {
                h.Add ("preferredVoice", PreferredVoice);
            }
            // bool? compare, so false is sent and null is sent as JSON null; only true is left
            // out.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue) {
                h.Add ("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue) {
                // The enum name goes through FirstCharacterToLower; the SYNTHESIS default is never
                // sent.
                h.Add ("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            //now for our probably dynamically set properties
            if (CustomFields.Count > 0) {
                var en = CustomFields.Keys.GetEnumerator ();
                while (en.MoveNext()) {
                    if (!h.ContainsKey (en.Current)) {
                        // A custom key like "language" is skipped when Language was changed. It is
                        // sent when Language still holds its default.
                        h.Add (en.Current, CustomFields [en.Current]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON (Highcharts highcharts)
        {
            if (h.Count > 0) {
                // Reads the cache without building it, so an earlier ToHashtable or IsDirty call
                // is required.
                return Newtonsoft.Json.JsonConvert.SerializeObject (h);
            }
            return "";
        }

        internal override bool IsDirty (Highcharts highcharts)
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
