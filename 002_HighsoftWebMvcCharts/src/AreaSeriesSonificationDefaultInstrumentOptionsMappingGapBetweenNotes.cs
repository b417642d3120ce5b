using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Percent time of gap between notes relative to the given [unit](#sonification.defaultInstrumentOptions.mapping.time.unit) if they are longer than 30ms. Mapping function can be linear or logarithmic. Setting it to linear makes every gap end the same length. Setting it to logarithmic makes length according to the point value. Default min, max is between 0.01 and 1 (if < 30ms, always no gap).
    /// </summary>
    public class AreaSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Cache of the copied custom fields. Later changes to CustomFields are ignored once it is
        /// filled.
        /// </summary>
        Hashtable h = new Hashtable();
        public AreaSeriesSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            CustomFields = new Hashtable();
        }
        /// <summary>
        /// A hashtable for custom settings not yet represented by official Highcharts options.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// An empty CustomFields yields an empty table, and the parent then leaves out this key.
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
        /// This returns an empty string unless ToHashtable cached entries first.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
                return JsonConvert.SerializeObject(h);

            return "";
        }
        /// <summary>
        /// Dirty only with at least one custom field. This call fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
