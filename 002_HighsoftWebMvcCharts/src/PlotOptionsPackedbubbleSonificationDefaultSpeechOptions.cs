/*
 * Collects the speech settings for packed-bubble sonification defaults and turns them into a
 * Hashtable for the chart's JSON options. Scalar settings are compared with the defaults that the
 * constructor stores in the private _DefaultValue properties and are added only when they differ.
 * The three child objects, ActiveWhen, Mapping and PointGrouping, are instead asked whether they
 * are dirty, and their own tables are nested under their keys. Custom fields come last. Once h
 * holds any entry it is returned unchanged on later calls, and ToJSON serializes only that cached
 * table.
 */
using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class PlotOptionsPackedbubbleSonificationDefaultSpeechOptions : BaseObject 
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPackedbubbleSonificationDefaultSpeechOptions()
        {
            // Each child starts as the same instance as its default. Replacing a child with a new
            // object is not itself a change, since only the child's IsDirty result counts.
            ActiveWhen = ActiveWhen_DefaultValue = new PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsActiveWhen(); 
            Language = Language_DefaultValue = "en-US"; 
            Mapping = Mapping_DefaultValue = new PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsMapping(); 
            PointGrouping = PointGrouping_DefaultValue = new PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsPointGrouping(); 
            PreferredVoice = PreferredVoice_DefaultValue = ""; 
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true; 
            Type = Type_DefaultValue = PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsType.Speech; 
            CustomFields = new System.Collections.Hashtable();
        }

        public PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        public PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        public PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsType Type { get; set; }
        private PlotOptionsPackedbubbleSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }
        
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
                return h;
            }
            // IsDirty builds and caches the child's table, so the ToHashtable call that follows
            // returns that same Hashtable instance and nests it here.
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

            // PreferredVoice defaults to an empty string, so any non-empty voice name is added,
            // and so is null.
            if (PreferredVoice != PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", PreferredVoice);
            }

            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }

            // Type is compared as an enum and written through highcharts.FirstCharacterToLower,
            // like the other enum options.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            if (this.CustomFields.Count > 0) 
            {
                foreach (var item in this.CustomFields.Keys) 
                {
                    if (!h.ContainsKey(item)) 
                    {
                        h.Add(item, this.CustomFields[item]);
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Returns an empty string when nothing was stored, which also happens when ToHashtable has
        /// not run yet.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) 
            {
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
