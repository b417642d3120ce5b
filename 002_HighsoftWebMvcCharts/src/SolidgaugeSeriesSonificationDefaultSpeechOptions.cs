/*
 * Builds the speech options table with two kinds of checks. ActiveWhen, Mapping and PointGrouping
 * are nested objects, included when their own IsDirty is true; Language, PreferredVoice,
 * ShowPlayMarker and Type are included when they differ from the defaults set in the constructor.
 * Custom entries are then added for keys not already used. The finished table is cached in h and
 * shared with IsDirty and ToJSON, and the nested child tables are the children's own cached
 * instances.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;
 
namespace Highsoft.Web.Mvc.Charts
{
    public class SolidgaugeSeriesSonificationDefaultSpeechOptions : BaseObject
    {
        /// <summary>
        /// Once non-empty, this table is returned on every call without re-reading any property or
        /// child.
        /// </summary>
        private Hashtable h = new Hashtable();
        public SolidgaugeSeriesSonificationDefaultSpeechOptions()
        {
            this.ActiveWhen = this.ActiveWhen_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsActiveWhen();
            this.Language = this.Language_DefaultValue = "en-US";
            this.Mapping = this.Mapping_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsMapping();
            this.PointGrouping = this.PointGrouping_DefaultValue = new Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // PreferredVoice defaults to an empty string, so null or any non-empty text is
            // emitted.
            this.PreferredVoice = this.PreferredVoice_DefaultValue = "";
            this.ShowPlayMarker = this.ShowPlayMarker_DefaultValue = true;
            this.Type = this.Type_DefaultValue = Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsType.Speech;
            CustomFields = new Hashtable();
        }

        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue { get; set; }
        public string Language { get; set; }
        private string Language_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsMapping Mapping { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue { get; set; }
        public string PreferredVoice { get; set; }
        private string PreferredVoice_DefaultValue { get; set; }
        public bool? ShowPlayMarker { get; set; }
        private bool? ShowPlayMarker_DefaultValue { get; set; }
        public Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsType Type { get; set; }
        private Highsoft.Web.Mvc.Charts.SolidgaugeSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return h;
            }
            // ActiveWhen, Mapping and PointGrouping must be non-null before this runs, since each
            // is called directly.
            if (this.ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", this.ActiveWhen.ToHashtable(highcharts));
            }
            // Language is compared as text with "en-US"; a different casing such as "en-us" counts
            // as changed.
            if (this.Language != this.Language_DefaultValue)
            {
                h.Add("language", this.Language);
            }
            if (this.Mapping.IsDirty(highcharts))
            {
                h.Add("mapping", this.Mapping.ToHashtable(highcharts));
            }
            if (this.PointGrouping.IsDirty(highcharts))
            {
                h.Add("pointGrouping", this.PointGrouping.ToHashtable(highcharts));
            }
            if (this.PreferredVoice != this.PreferredVoice_DefaultValue)
            {
                h.Add("preferredVoice", this.PreferredVoice);
            }
            // ShowPlayMarker = false or null is emitted; true matches the default and is left out.
            if (this.ShowPlayMarker != this.ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", this.ShowPlayMarker);
            }
            // Type is emitted for any member other than Speech, as its name passed through
            // highcharts.FirstCharacterToLower.
            if (this.Type != this.Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(this.Type.ToString()));
            }
            if (CustomFields.Count > 0)
            {
                foreach (var customField in CustomFields.Keys)
                {
                    // A custom "type" or "language" key is ignored when that option was already
                    // written above.
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
            }
            return h;
        }

        /// <summary>
        /// Returns the cached table as JSON, or "" when ToHashtable or IsDirty has not yet produced
        /// entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
