using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option node with no typed settings; only CustomFields decide whether it is emitted.
    /// </summary>
    public class HistogramSeriesSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
        private Hashtable h = new Hashtable();
        public HistogramSeriesSonificationDefaultSpeechOptionsMappingPlayDelay()
        {
            this.CustomFields = new Hashtable();
        }
        /// <summary>Can be used to add additional properties that are not defined in MVC wrapper</summary>
        public Hashtable CustomFields { get; set; }
        /// <summary>
        /// Returns a Hashtable that represents the current object.
        /// </summary>
        /// <param name="highcharts">Highcharts is required for PlotOption chart type specific serialization</param>
        /// <returns>A Hashtable that represents the current object.</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // A filled table is cached; custom fields added after that are ignored.
            if (h.Count > 0)
                return h;
            // issue-1609: Re-apply all custom property definitions to default hashtable
            if (this.CustomFields.Count > 0)
                foreach (var key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
            // An empty result makes IsDirty false, so the parent leaves the node out.
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serialises the cached table only. Call ToHashtable first, or this returns an empty
            // string.
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        // Determines if this object has non default settings and should be included in the hashtable.
        internal override bool IsDirty(Highcharts highcharts)
        {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
