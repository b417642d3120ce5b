using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The resonance describes the logarithmic peak of the filter response around the cutoff. Mapping function can be linear or logarithmic. Default min, max is between 0.1 and 14.
    /// </summary>
    public class AreaSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Holds the custom fields copied on the first non-empty call. Later additions are not
        /// emitted.
        /// </summary>
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingHighpassResonance()
        {
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// An empty CustomFields gives an empty table, and the parent then leaves out "resonance".
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0) 
                return h; 
            if(this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// This returns an empty string until ToHashtable has cached entries.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// True only when CustomFields has entries. The call also caches them.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
