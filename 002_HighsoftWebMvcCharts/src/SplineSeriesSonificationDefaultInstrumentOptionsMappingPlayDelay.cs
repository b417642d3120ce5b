namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// The time between an event and playback. May be useful for dynamically adjusting the timing of sound events, allowing events to &quot;wait&quot; until another task is complete.
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay : BaseObject
    {
        /// <summary>
        /// Cached output; the first non-empty build is kept for the object's lifetime.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Only custom fields feed this table; adding one is the only way to make "playDelay"
        /// appear.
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
                // Empty string rather than "{}" when nothing was set, so callers can skip the
                // section.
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
