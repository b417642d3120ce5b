/*
 * Holds the tremolo speed mapping as CustomFields only. The tremolo object nests the table under
 * "speed" when IsDirty finds entries in it.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Tremolo speed is the frequency of the variations, measured in Hz.
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // With CustomFields empty, h stays empty, so each later call repeats this check and
            // returns the same empty table.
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
            // Reads the cache directly rather than calling ToHashtable. On a new object with
            // CustomFields set, it returns an empty string until ToHashtable or IsDirty has run.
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
