namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Frequency refers to the number of occurrences of a sound wave that passes a given point in space in a given amount of time. The frequency determines the pitch of a given sound.
    /// </summary>
    public class SplineSeriesSonificationDefaultSpeechOptionsMappingFrequency : BaseObject
    {
        /// <summary>
        /// Cache of the built table; returned without rebuilding once it has entries.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationDefaultSpeechOptionsMappingFrequency()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// No typed options exist, so the output equals the custom fields; none leaves "frequency"
        /// out of Mapping.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            if (CustomFields.Count > 0)
            {
                foreach(var key in CustomFields.Keys)
                {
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
                // Serializes the cache; "" means nothing was set or ToHashtable has not run yet.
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
