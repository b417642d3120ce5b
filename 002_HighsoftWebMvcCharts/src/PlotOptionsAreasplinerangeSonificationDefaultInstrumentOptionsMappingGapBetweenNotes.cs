/*
 * Copies caller-supplied CustomFields into a cached Hashtable that the chart serializer reads.
 * IsDirty is true once that table has entries, and ToJSON emits JSON only for a table built
 * earlier.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
    using Newtonsoft.Json;

    public class PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingGapBetweenNotes : BaseObject
    {
        /// <summary>
        /// Shared cache; ToHashtable hands out this same instance, so a caller that edits the
        /// returned table edits the cache.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsAreasplinerangeSonificationDefaultInstrumentOptionsMappingGapBetweenNotes()
        {
            CustomFields = new System.Collections.Hashtable();
        }
        public System.Collections.Hashtable CustomFields { get; set; }
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // An empty h means either nothing was built yet or CustomFields was empty at the last
            // build; either way the build runs again.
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
            return ToHashtable(highcharts).Count > 0;
        }
    }
} // namespace Highsoft.Web.Mvc.Charts
