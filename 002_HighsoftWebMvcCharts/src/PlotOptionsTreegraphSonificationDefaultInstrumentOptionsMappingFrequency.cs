using System.Collections;
using Highsoft.Web.Mvc.Charts;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Mapping function for the frequency/pitch of each point. Implicitly, this also sets the range for
    /// the mapping. If no custom range is set, then the pitches range from 130.8 Hz (C4) to 523.25 Hz (C6)
    /// by default. Can be either a string representing a point property, or a JavaScript function taking
    /// a point as parameter and returning a numeric value in the unit determined in
    /// `mappingFunctionParameter.
    /// </summary>
    public class PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingFrequency : BaseObject
    {
        
        /// <summary>
        /// No named options exist here; only entries placed in CustomFields reach the output.
        /// </summary>
        Hashtable h = new Hashtable();
        
        public PlotOptionsTreegraphSonificationDefaultInstrumentOptionsMappingFrequency(){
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
                foreach (object key in CustomFields.Keys)
                {
                    // Duplicate keys cannot occur within one Hashtable, so this check only matters
                    // against entries that are already cached.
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
            // With no custom fields this is false, and the parent mapping then leaves out
            // "frequency".
            return this.ToHashtable(highcharts).Count > 0;
        }
        
    }
}
