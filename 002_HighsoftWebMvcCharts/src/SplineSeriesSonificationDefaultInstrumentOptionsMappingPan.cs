/*
 * Carries the pan mapping for a spline series' default sonification instrument. It declares no
 * typed options, so everything it sends comes from CustomFields. ToHashtable copies those entries
 * into the private cache h, and IsDirty reports whether that cache is non-empty. ToJSON serializes
 * only what is already cached, so ToHashtable or IsDirty must run before ToJSON yields anything.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Panning refers to the apparent location, or alternation between sound speakers in the stereo field..
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingPan : BaseObject
    {
        /// <summary>
        /// Filled at most once: while it holds any entry, ToHashtable returns it as is, so later
        /// edits to CustomFields are not reflected.
        /// </summary>
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingPan()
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
