/*
 * Options object with no named settings. ToHashtable copies CustomFields into the cached Hashtable
 * h, IsDirty is true when that copy has entries, and ToJSON serializes h only once it is filled.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingVolume : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingVolume()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled cache is handed back as is; CustomFields changes after that point do not
            // reach the output.
            if (h.Count > 0) {
                return h;
            }
            // CustomFields logic
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        // ReSharper disable once FunctionComplexityOverflow
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this is enough to fill h, so IsDirty followed by ToJSON gives the JSON of
            // CustomFields.
            return ToHashtable(highcharts).Count > 0;
        }
    }
} // namespace Highsoft.Web.Mvc.Charts
