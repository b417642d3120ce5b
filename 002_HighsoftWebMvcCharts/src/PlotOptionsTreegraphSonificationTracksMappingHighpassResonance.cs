using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the resonance mapping for the high pass filter.
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracksMappingHighpassResonance : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. It holds only custom fields and is frozen once non-empty.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracksMappingHighpassResonance class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingHighpassResonance()
        {
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Only custom fields are emitted. With none set, the filter omits "resonance".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if(this.h.Count > 0)
            {
                return this.h;
            }
            
            if(this.CustomFields.Count > 0)
            {
                foreach(var key in this.CustomFields.Keys)
                {
                    if(!this.h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);                    
                    }
                }            
            }
            return this.h;
        }
        /// <summary>
        /// Reads the cache only, returning "" until ToHashtable or IsDirty has run.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if(h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
