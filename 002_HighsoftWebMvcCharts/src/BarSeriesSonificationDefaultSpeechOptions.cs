/*
 * Gathers seven speech options plus custom fields and writes into the cached h only those that
 * differ from their defaults. Three nested option objects (ActiveWhen, Mapping, PointGrouping) are
 * judged by their own IsDirty and nested as child Hashtables, so ToHashtable recurses through
 * them. Strings and the nullable bool are compared by value, and Type is compared by reference and
 * emitted as text. IsDirty builds the table as a side effect and ToJSON only serializes what is
 * already in h, so one of ToHashtable or IsDirty must run before ToJSON.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Speech options for each data point.</summary>
    public class BarSeriesSonificationDefaultSpeechOptions: BaseObject
    {
        /// <summary>
        /// Filled on the first ToHashtable call that finds something to emit, and returned
        /// unchanged afterwards.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
    
        public BarSeriesSonificationDefaultSpeechOptions()
        {
            ActiveWhen = ActiveWhen_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsActiveWhen();
            Language = Language_DefaultValue = "en-US";
            Mapping = Mapping_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsMapping();
            PointGrouping = PointGrouping_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsPointGrouping();
            // PreferredVoice defaults to the empty string, so any non-empty voice, or null,
            // produces a "preferredVoice" entry.
            PreferredVoice = PreferredVoice_DefaultValue = "";
            ShowPlayMarker = ShowPlayMarker_DefaultValue = true;
            Type = Type_DefaultValue = new BarSeriesSonificationDefaultSpeechOptionsType();
            CustomFields = new System.Collections.Hashtable();
        }
    

        public BarSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsActiveWhen ActiveWhen_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>Language for the speech synthesizer.</summary>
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
    

        /// <summary>Define mapping from data properties to speech options.</summary>
        public BarSeriesSonificationDefaultSpeechOptionsMapping Mapping
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsMapping Mapping_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>Point grouping is useful for time series data to avoid annoying sonification where data points are close together.</summary>
        public BarSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsPointGrouping PointGrouping_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>Options about which voice to use for the speech.</summary>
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
    

        /// <summary>Visually show the point that was just played when sonifying the chart. Note that this will cause a redraw in the chart when playing and the point is brought in front of the other points in the partial series.</summary>
        public bool? ShowPlayMarker
        {
            get;
            set;
        }
    
        private bool? ShowPlayMarker_DefaultValue
        {
            get;
            set;
        }
    

        /// <summary>Define type of announcement.</summary>
        public BarSeriesSonificationDefaultSpeechOptionsType Type
        {
            get;
            set;
        }
    
        private BarSeriesSonificationDefaultSpeechOptionsType Type_DefaultValue
        {
            get;
            set;
        }
    
        public System.Collections.Hashtable CustomFields
        {
            get;
            set;
        }
    
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
        
            // IsDirty runs the child's ToHashtable, so this check also fills the child's cache,
            // and the ToHashtable call that follows returns that same table.
            if (ActiveWhen.IsDirty(highcharts))
            {
                h.Add("activeWhen", ActiveWhen.ToHashtable(highcharts));
            }
            if (Language != Language_DefaultValue)
            {
                h.Add("language", Language);
            }
            // Mapping recurses further into its own child objects, so one call here can build
            // tables several levels deep.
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
            // ShowPlayMarker set to false or null is emitted; true, the default, is left out.
            if (ShowPlayMarker != ShowPlayMarker_DefaultValue)
            {
                h.Add("showPlayMarker", ShowPlayMarker);
            }
            // Unlike the three nested objects above, Type is compared by reference. Only a
            // different instance is emitted, and it appears as its ToString text through
            // highcharts.FirstCharacterToLower rather than as a nested table.
            if (Type != Type_DefaultValue)
            {
                h.Add("type", highcharts.FirstCharacterToLower(Type.ToString()));
            }
            // A custom key is added only if no typed option already used the same key, so
            // "language" in CustomFields is ignored when Language was changed.
            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys)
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
        /// Compact JSON of h, or "" while nothing has been emitted.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h, Newtonsoft.Json.Formatting.None);
            }
        
            return "";
        }
    
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    
    }
}
