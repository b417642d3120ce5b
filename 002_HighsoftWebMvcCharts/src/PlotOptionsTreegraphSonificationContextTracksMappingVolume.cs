using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function for the track volume. Can be either a string representing a point property, or a
    /// JavaScript function taking a point as parameter and returning a numeric value in the unit determined
    /// in `mappingFunctionParameter.
    /// </summary>
    public class PlotOptionsTreegraphSonificationContextTracksMappingVolume : BaseObject
    {
        
        /// <summary>
        /// The table is filled once and then reused, so it doubles as a cache: after the first
        /// non-empty build, later changes to CustomFields are not seen.
        /// </summary>
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationContextTracksMappingVolume(){
            this.CustomFields = new Hashtable();
        }
        
        public Hashtable CustomFields { get; set; }
        
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table is returned as is; an empty one is rebuilt on every call, which
            // keeps an unchanged object cheap to re-check.
            if (h.Count > 0)
            {
                return h;
            }
            
            if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    // The guard skips a key that is already present, which keeps Hashtable.Add
                    // from throwing on a duplicate.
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
            
            // An empty string rather than "{}" marks an object that has nothing to emit.
            return "";
        }
        
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Dirty means the built table has at least one entry; building it here also fills the
            // cache that ToJSON reads.
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
