using Newtonsoft.Json;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Speech output options; nested objects appear only when dirty, and scalars only when they
    /// differ from their defaults.
    /// </summary>
    public class WindbarbSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        /// <summary>
        /// Holds the first non-empty result; after that, later property changes are not reflected
        /// in ToHashtable or ToJSON.
        /// </summary>
        Hashtable h = new Hashtable();

        ///<summary>
        /// Constructor to initialize DefaultValue objects with their default values and create custom fields mapping
        ///</summary>
        public WindbarbSeriesSonificationDefaultSpeechOptions()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsActiveWhen();
            this.Language = this.Language_DefaultValue = "en-US";
            this.Mapping = this.Mapping_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping = this.PointGrouping_DefaultValue = new WindbarbSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // The default is the empty string, so only a non-empty voice name, or null, is written
            // out.
            this.PreferredVoice = this.PreferredVoice_DefaultValue = "";
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = WindbarbSeriesSonificationDefaultSpeechOptionsType.Speech;
            this.CustomFields = new Hashtable();
        }

        ///<summary>Information about what circumstances the speech option is allowed
        ///in.</summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        ///<summary>The language for the speech synthesizer.</summary>
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }

        ///<summary>Mapping between properties on the point and behaviors for the
        ///speech synth.</summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

        ///<summary>Point grouping options</summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        ///<summary>Preferred voice for the speech synthesizer. If the voice is not
        ///found, the default voice for the user agent and language is used.</summary>
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }

        ///<summary>Show or hide the small visual elements indicating what is being
        ///played while sonifying.</summary>
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        ///<summary>What type of speaking to listen to. Can be "Both", "Datapoint"
        ///or "Context".</summary>
        public WindbarbSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private WindbarbSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        ///<summary>Custom fields for Highcharts WindbarbSeriesSonificationDefaultSpeechOptions object could be defined with this property</summary>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is returned unchanged, so repeated calls from IsDirty or ToJSON do
            // not add the same keys twice.
            if (h.Count > 0)
            {
                return h;
            }

            // IsDirty fills the child's cache; the next call hands back that same table, which
            // becomes this object's "activeWhen" value.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen",this.ActiveWhen.ToHashtable(highcharts));
            }

            // String comparison is by value: "en-US" is omitted and any other text is written,
            // including null.
            if (this.Language != Language_DefaultValue)
            {
                h.Add("language", this.Language);
            }

            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping",this.Mapping.ToHashtable(highcharts));
            }

            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping",this.PointGrouping.ToHashtable(highcharts));
            }

            if (this.PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", this.PreferredVoice);
            }

            // Setting null differs from the default true, so "showPlayMarker": null is written.
            if (this.ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }

            // The enum name is written with its first letter lowered, for example Datapoint
            // becomes "datapoint"; Both is the default and is omitted.
            if (this.Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A custom key is skipped if a named option already wrote it, so named options
                    // take precedence.
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                // Serializes the cached table only; before any ToHashtable call this gives the
                // empty string.
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
