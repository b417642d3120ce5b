using Newtonsoft.Json;
using System;
using System.Collections;
using System.Linq;
using System.Text.Encodings;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speech settings. Scalar options are emitted when they differ from their defaults, and nested
    /// option objects are emitted when they report themselves dirty.
    /// </summary>
    public class PlotOptionsPieSonificationDefaultSpeechOptions : BaseObject
    {

        /// <summary>
        /// Built once by ToHashtable and returned again on later calls; ToJSON reads it directly.
        /// </summary>
        Hashtable h = new Hashtable();

        public PlotOptionsPieSonificationDefaultSpeechOptions()
        {
            // Nested defaults are fresh instances. They are checked through IsDirty, so
            // reassigning them alone emits nothing.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsPieSonificationDefaultSpeechOptionsPointGrouping();
            // The default is an empty string. Both null and any non-empty name differ from it and
            // are emitted.
            PreferredVoice = PreferredVoice_DefaultValue = "";
            // ShowPlayMarker is nullable. Null differs from the default true and is emitted as
            // null.
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            // Type is emitted only when it is not None.
            Type = Type_DefaultValue = PlotOptionsPieSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new Hashtable();
        }

        public PlotOptionsPieSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        /// <summary>
        /// Defines what language to use for speech synthesis. Defaults to using the global HTML language of the page.
        ///
        /// *Requires the sonification module.*
        ///
        /// Default: en-US
        /// </summary>
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        /// <summary>
        /// General mapping options for speech synthesis. These mappings determine which sonification instrument properties are used for speech synthesis, and which value to use for thoseproperties.
        ///
        /// An example could be *"language": "text"*, which announcues the point.text as the points are focused.
        ///
        /// *Requires the sonification module.*
        /// </summary>
        public PlotOptionsPieSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        /// <summary>
        /// Define options for grouping speech announcements. The default options for a series are the greatest common denominator from the point grouping options used for all instruments used by the series.
        /// </summary>
        public PlotOptionsPieSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        /// <summary>
        /// Defines what speech synth voice to use if available. Use `Highcharts.speechSynthesis.getVoices()` to get a fulllist of available voice alternatives.
        ///
        /// *Requires the sonification module.*
        /// </summary>
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        /// <summary>
        /// When the sonification process is ongoing, adds a second information layer with so-called Play cursors. There is a horizontal cursor for the chart, as well as vertical play cursors (also with highlighting on the data axis) for each active instrumental track. These are useful for highlighting the areas on the chart that the instruments refer to, when learning or practicing with Highcharts sonification.
        /// </summary>
        public Nullable<bool> ShowPlayMarker { get; set; }
        private Nullable<bool> ShowPlayMarker_DefaultValue { get; set; }
        /// <summary>
        /// Type of speech synthesization to use for a series or a single point object when instead of individualtones speaking point data. If there is no speech function for the given type, the speech is cancelled altogether.<br/>
        /// - point : Speak the point.name, point.description, point.x and point.y if defined, in that order.<br/>
        /// - value : Speak the signal's main value using the Y axis if set, otherwise using the X axis.<br/>
        /// - both : Speak X, then Y.<br/>
        ///
        /// *Requires the sonification module.*
        ///
        /// | Value      | Description |
        /// | :---------- | :----------- |
        /// | PlotOptionsPieSonificationDefaultSpeechOptionsType.SpikesAnnouncement | Same as value, but with rate adjusted to make the announcement quick and unobtrusive. Useful for announcing spikes_announcement type speeches at the same time as new instrumental ranges. |
        /// </summary>
        public PlotOptionsPieSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsPieSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the table holds entries it is returned unchanged, together with the nested
            // tables captured at that time.
            if(h.Count > 0)
            {
                return h;
            }
            // IsDirty builds the child's table, so the ToHashtable call that follows returns that
            // same cached instance.
            if(ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            if(Language != Language_DefaultValue)
            {
                h.Add("language", Language);
            }
            if(Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", Mapping.ToHashtable(highcharts));
            }
            if(PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", PointGrouping.ToHashtable(highcharts));
            }
            if(PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }
            if(ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if(Type != Type_DefaultValue)
            {
                // The enum name is converted to a string here; the default value None never
                // reaches this conversion.
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Custom keys come last, and any key that matches an emitted option is skipped.
            if(CustomFields.Count > 0)
            {
                foreach(var Key in CustomFields.Keys)
                {
                    if(!h.ContainsKey(Key))
                    {
                        h.Add(Key, CustomFields[Key]);
                    }
                }
            }

            return(h);
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes only what an earlier ToHashtable call gathered. With nothing gathered it
            // returns an empty string.
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return("");
        }

        /// <summary>
        /// Dirty when any scalar option differs from its default, any nested object is dirty, or a
        /// custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }

    } // End of PlotOptionsPieSonificationDefaultSpeechOptions

} // End of namespace
