/*
 * Holds the tremolo depth mapping of a spline series' default instrument as free-form CustomFields
 * only. The tremolo object checks it through IsDirty and nests the table returned by ToHashtable
 * under "depth".
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    /// <summary>
    /// Tremolo depth is the intensity of the effect, ranging from 0 to 1. The effect is at its maximum when depth is 1, at its minimum when depth is 0.
    /// </summary>
    public class SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        public SplineSeriesSonificationDefaultInstrumentOptionsMappingTremoloDepth()
        {
            // A fresh empty table means the object starts clean: IsDirty is false and ToJSON
            // returns an empty string until entries are added.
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
                        // Values are stored as given, so a key "min" with value 0 later serializes
                        // as {"min":0}.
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
