/*
 * Assembles the speechOptions table for a scatter3d series' sonification. The nested objects
 * activeWhen, mapping and pointGrouping are asked IsDirty, and their own tables are stored under
 * their keys only when they produced entries. Language, PreferredVoice, ShowPlayMarker and Type
 * are written only when they differ from the constructor defaults, and custom fields then fill
 * unused keys. The result is cached in h once non-empty, and ToJSON reads only that cache, so
 * ToHashtable or IsDirty must run first.
 */
using System;
using System.Collections;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Highsoft.Web.Mvc.Charts
{
    public class Scatter3dSeriesSonificationDefaultSpeechOptions: BaseObject
    {
        private Hashtable h = new Hashtable();
        public Scatter3dSeriesSonificationDefaultSpeechOptions()
        {
            Scatter3dSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsActiveWhen();
            ActiveWhen_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsActiveWhen();
            ActiveWhen = ActiveWhen_temp;
            // The defaults for Language, PreferredVoice and ShowPlayMarker equal their starting
            // values, so an untouched instance writes none of them.
            string Language_temp = "en-US";
            Language_DefaultValue = "en-US";
            Language = Language_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsMapping Mapping_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsMapping();
            Mapping_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsMapping();
            Mapping = Mapping_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsPointGrouping();
            PointGrouping_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsPointGrouping();
            PointGrouping = PointGrouping_temp;
            string PreferredVoice_temp = "";
            PreferredVoice_DefaultValue = "";
            PreferredVoice = PreferredVoice_temp;
            bool? ShowPlayMarker_temp = true;
            ShowPlayMarker_DefaultValue = true;
            ShowPlayMarker = ShowPlayMarker_temp;
            Scatter3dSeriesSonificationDefaultSpeechOptionsType Type_temp = new Scatter3dSeriesSonificationDefaultSpeechOptionsType();
            Type_DefaultValue = new Scatter3dSeriesSonificationDefaultSpeechOptionsType();
            Type = Type_temp;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Property for setting the activeWhen
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }

        /// <summary>
        /// If the voice is missing for a language, you will get a console
        /// warning, and the tag will fallback to the default en-US voice.
        /// </summary>
        public String Language { get; set; }
        private String Language_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the mapping
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the pointGrouping
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }

        public String PreferredVoice { get; set; }
        private String PreferredVoice_DefaultValue { get; set; }

        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }

        /// <summary>
        /// Property for setting the type
        /// </summary>
        public Scatter3dSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private Scatter3dSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has entries it is returned unchanged. Changes to any property, including the
            // nested objects, made after the first non-empty build do not reach the output.
            if(h.Count > 0)
            {
                return h;
            }

            // IsDirty on the child builds and caches the child's table. The ToHashtable call that
            // follows therefore returns that same table instance, which is nested here by
            // reference.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }

            // Strings are compared by value. Language = "de-DE" writes "language": "de-DE", while
            // Language = "en-US" writes nothing. Null also differs from the default and is written
            // as null.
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

            // The default is the empty string, so any other voice name, or null, is written.
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            // Type is written as its ToString() text, with the first character lowered by
            // highcharts.FirstCharacterToLower.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }

            // Checking ContainsKey first keeps Hashtable.Add from throwing on a key already
            // written above. For example, a custom "language" entry is dropped when Language was
            // changed.
            if(CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);

            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
		{
			if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }

			return "";
		}


		/// <summary>
		/// Because this calls ToHashtable, the check also fills the cache that ToJSON reads.
		/// </summary>
		internal override bool IsDirty(Highcharts highcharts)
		{
            return ToHashtable(highcharts).Count > 0;
		}


    }
}
