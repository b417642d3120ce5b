/*
 * Carries the volume mapping of a spline series' default instrument through CustomFields alone. It
 * turns them into a cached Hashtable, or into JSON once that cache is filled.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Volume is the relative loudness of the sonification.
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingVolume()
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
            
            if (CustomFields.Count > 0)
            {
                // Keys are copied in the Hashtable's own enumeration order, which is not insertion
                // order, so JSON key order may differ from the order entries were added.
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
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Fills the cache as a side effect, which is what lets a later ToJSON return data. It
            // returns true as soon as CustomFields holds one key.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
