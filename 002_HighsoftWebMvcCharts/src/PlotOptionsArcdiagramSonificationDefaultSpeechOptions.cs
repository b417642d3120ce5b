using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Default speech options. Nested objects are written when dirty, and scalars when they differ
    /// from their defaults.
    /// </summary>
    public class PlotOptionsArcdiagramSonificationDefaultSpeechOptions : BaseObject
    {

        private Hashtable h = new Hashtable();
        public PlotOptionsArcdiagramSonificationDefaultSpeechOptions()
        {
            // Nested options share one instance with their default, so their changes are detected
            // through IsDirty and not by reference.
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultSpeechOptionsActiveWhen();
            this.Language = this.Language_DefaultValue = "en-US";
            this.Mapping = this.Mapping_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping = this.PointGrouping_DefaultValue = new PlotOptionsArcdiagramSonificationDefaultSpeechOptionsPointGrouping();
            // The default is an empty string. Any other value, including null, is written as
            // "preferredVoice".
            this.PreferredVoice = this.PreferredVoice_DefaultValue = "";
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            // None is the default, so the type is written only when another enum value is chosen.
            this.Type = this.Type_DefaultValue = PlotOptionsArcdiagramSonificationDefaultSpeechOptionsType.Speech;
            this.CustomFields = new Hashtable();
            
        }
        /// <summary>
        /// <para>Sets when to play the speech timeline, relative to playing the sonification.
        /// When
        /// unset, it is set to <code>true</code> for <code>&quot;speech&quot;</code>
        /// announce type, and <code>false</code> for any other type.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultSpeechOptionsActiveWhen ActiveWhen
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>The language to announce the sonification to. Overrides the chart&#39;s
        /// [language](#lang.language).</para>
        /// </summary>
        /// 
        public string Language
        {
            get;
            set;
        }
        private string Language_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Options for mapping properties of speech or text announcements to particular
        /// data properties. Used as
        /// a default for sonification and speech event to avoid repetitions at lower
        /// levels.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultSpeechOptionsMapping Mapping
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Options for point grouping during speech announcements. Determines how to
        /// sample
        /// the data to use for description and timeline.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultSpeechOptionsPointGrouping PointGrouping
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>The preferred voice to announce the sonification to. This property uses a
        /// substring
        /// matching to check whether the selected voice matches the given string. For
        /// instance, setting <code>&quot;Google&quot;</code>, <code>&quot;US&quot;</code>, or <code>&quot;English&quot;</code> could be sufficient
        /// to match a proper Voice.</para>
        /// </summary>
        /// 
        public string PreferredVoice
        {
            get;
            set;
        }
        private string PreferredVoice_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Show the timeline for this speech announcement as a visual indicator when
        /// played.</para>
        /// </summary>
        /// 
        public Nullable<bool> ShowPlayMarker
        {
            get;
            set;
        }
        private Nullable<bool> ShowPlayMarker_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Set the type of announcement. By default, the usage of screen readers is
        /// detected,
        /// and the sonification is announced either to a role=log element for SR users,
        /// or over
        /// speech synthesis. Can also be set to &#39;speech&#39; or &#39;log&#39; to force one type of
        /// announcement over another.</para>
        /// </summary>
        /// 
        public PlotOptionsArcdiagramSonificationDefaultSpeechOptionsType Type
        {
            get;
            set;
        }
        private PlotOptionsArcdiagramSonificationDefaultSpeechOptionsType Type_DefaultValue
        {
            get;
            set;
        }
        /// <summary>
        /// <para>Holds custom fields for custom UI implementations.</para>
        /// </summary>
        /// 
        public Hashtable CustomFields
        {
            get;
            set;
        }

        /// <summary>
        /// The table is built once and cached. Typed and nested keys go in before custom fields, so
        /// they win on a name clash.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // A nested object is added only when its own table has entries, so no empty objects
            // are emitted.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Ordinal string comparison: "en-us" differs from "en-US" and is written.
            if (Language != Language_DefaultValue)
            {
                h.Add("language", Language);
            }
            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }
            // Setting ShowPlayMarker to null differs from true and writes "showPlayMarker": null.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            if (Type != Type_DefaultValue)
            {
                // The enum name is written with its first letter lowered; for example a member
                // named Log becomes "log".
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (Object keyvalue in CustomFields.Keys)
                {
                    // A custom key matching an already added key such as "language" is skipped,
                    // avoiding a duplicate-key exception from Hashtable.Add.
                    if (!h.ContainsKey(keyvalue))
                    {
                        h.Add(keyvalue, CustomFields[keyvalue]);

                    }
                }
            }
            
            return h;
        }
        

        /// <summary>
        /// Returns an empty string unless ToHashtable has already produced entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        /// <summary>
        /// Calling this builds and caches the whole table, so later edits to this object or its
        /// children are not reflected.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
