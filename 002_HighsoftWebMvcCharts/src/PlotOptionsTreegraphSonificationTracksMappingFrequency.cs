using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The frequency of the oscillator in Hertz (cycles per second).
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracksMappingFrequency : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. It can only ever hold custom fields, and once it is non-empty
        /// it is never rebuilt.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracksMappingFrequency class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingFrequency()
        {
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// Only CustomFields can make this object dirty. With none set, the parent omits
        /// "frequency".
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
        /// Returns "" unless ToHashtable or IsDirty has already filled the cache.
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
