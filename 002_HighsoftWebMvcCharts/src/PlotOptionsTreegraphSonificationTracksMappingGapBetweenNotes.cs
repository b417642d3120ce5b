using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Available for the pluck percussion instrument. Represents the time between separate
    /// notes.
    /// </summary>
    public class PlotOptionsTreegraphSonificationTracksMappingGapBetweenNotes : BaseObject
    {
        
        /// <summary>
        /// Cache of emitted settings. It holds only custom fields and is frozen after the first
        /// non-empty build.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// CustomFields is used to print out properties that have not been added to this class yet.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        
        /// <summary>
        /// Creates a new instance of the PlotOptionsTreegraphSonificationTracksMappingGapBetweenNotes class with defaults.
        /// </summary>
        public PlotOptionsTreegraphSonificationTracksMappingGapBetweenNotes()
        {
            this.CustomFields = new Hashtable();            
        }
        
        /// <summary>
        /// With no custom fields, the result is empty and the parent omits "gapBetweenNotes".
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
        /// Reads the cache without building it, so it returns "" before a ToHashtable or IsDirty
        /// call.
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
