using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Default options for the speech synthesis in the chart. Can be
    /// overridden for each tracked series.
    /// </summary>
    public class PlotOptionsCylinderSonificationDefaultSpeechOptions : BaseObject
    {
        #region Constructors and variables

        /// <summary>
        /// Every property starts equal to its default, so a fresh instance produces an empty table
        /// and the parent leaves it out of its output.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptions()
        {
            ActiveWhen =
                    ActiveWhen_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsActiveWhen();
            // Strings are compared by value with !=, so assigning "en-US" again counts as
            // unchanged and is not written.
            Language = Language_DefaultValue = "en-US";
            Mapping =
                    Mapping_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsMapping();
            PointGrouping =
                    PointGrouping_DefaultValue =
                            new PlotOptionsCylinderSonificationDefaultSpeechOptionsPointGrouping();
            // The default is an empty string, not null. Setting PreferredVoice to null counts as a
            // change and writes a null "preferredVoice".
            PreferredVoice = PreferredVoice_DefaultValue = "";
            // ShowPlayMarker is nullable, so null differs from this default of true and is written
            // out as a null value.
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type =
                    Type_DefaultValue =
                            PlotOptionsCylinderSonificationDefaultSpeechOptionsType.Speech;
            // CustomFields must stay non-null, because ToHashtable reads its Count without a
            // check.
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// This caches ToHashtable. Once it holds an entry it is returned as it is, so property
        /// changes after the first non-empty conversion are not reflected.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        #endregion
        #region Properties

        /// <summary>Additional filtering for when this track should be used to
        /// present a data point. By default, track options are used when the
        /// x and y values match the defined data types. This option allows for
        /// filtering based using additional properties.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsActiveWhen ActiveWhen
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsActiveWhen
                ActiveWhen_DefaultValue
        {
            get;
            set;
        }

        /// <summary>The language for the speech synthesis engine to use when
        /// synthesizing a point using this track.
        /// </summary>
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }

        /// <summary>Text mappings to sonification parameters.
        /// 
        /// Each theme applies a pitch, play delay, rate, and voice to the
        /// phrase to be announced for each point. This can be muted by setting
        /// these parameters to null or overridden by this option.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsMapping Mapping
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue
        {
            get;
            set;
        }

        /// <summary>Point grouping options for NoteDescription speech.</summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsPointGrouping PointGrouping
        {
            get;
            set;
        }

        private PlotOptionsCylinderSonificationDefaultSpeechOptionsPointGrouping
                PointGrouping_DefaultValue
        {
            get;
            set;
        }

        /// <summary>The preferred voice for the speech synthesis engine to use
        /// when synthesizing a point using this track. If the engine does not
        /// have a voice matching this name, it will pick a voice based on the
        /// language option.
        /// </summary>
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }

        /// <summary>When a note displays, displays an SVG circle around the data
        /// point corresponding to the note. Works in monochrome mode if a suitable
        /// annotation theme and point marker are defined.
        /// </summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>The type of speech notification to show for points in this
        /// track.
        /// </summary>
        public PlotOptionsCylinderSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsCylinderSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        /// <summary>This allows the user to set custom fields in plotOptions.cylinder.sonification.defaultSpeechOptions.</summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        #endregion
        #region Methods

        /// <summary>Converts the component into a hash table.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a hash table representation of the current component.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty result is rebuilt on every call. When something is set, a parent's IsDirty
            // call and the ToHashtable call after it share one build.
            if (h.Count > 0)
            {
                return h;
            }
            // Nested options are added only when their own table is non-empty. IsDirty has already
            // filled the child's cache, so the ToHashtable call that follows returns it without
            // rebuilding.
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
            // Type is written as its enum name with the first letter lowered. The default, Text,
            // is never written.
            if (Type != Type_DefaultValue)
            {
                h.Add("type",
                        highcharts.FirstCharacterToLower(
                                Type.ToString()));
            }
            // Custom keys are added last and skipped when a generated key has the same name. They
            // can add options but never override one set through a property.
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

        /// <summary>Convert the hash into a JSON object.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference</param>
        /// <returns>Returns a JSON string representing the component.</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // This only reads the cache. It returns "" unless ToHashtable or IsDirty has already
            // run and found something to write.
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>Checks if the component properties are set to their
        /// default values.</summary>
        /// <param name="highcharts">The Highcharts instance used for stylistic reference.</param>
        /// <returns>Returns a boolean value reflecting whether the component is
        /// equal to its default state.</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means at least one entry would be written. As a side effect, this call fills
            // the cache that ToHashtable and ToJSON return later.
            return ToHashtable(highcharts).Count > 0;
        }

        #endregion
    }
}
