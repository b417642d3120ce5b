using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option node with no typed settings of its own, so only CustomFields can ever reach the
    /// output.
    /// </summary>
    public class HistogramSeriesSonificationDefaultSpeechOptionsMappingPan : BaseObject
    {
        private Hashtable h = new Hashtable();
        public HistogramSeriesSonificationDefaultSpeechOptionsMappingPan()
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
            // The table is built once and then reused, so custom fields added after the first call
            // are not picked up. An empty table is rebuilt on every call.
            if (h.Count > 0)
                return h;
            // issue-1609: Re-apply all custom property definitions to default hashtable
            if (this.CustomFields.Count > 0)
                foreach (var key in this.CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, this.CustomFields[key]);
            // With no custom fields this returns an empty table, and the parent then leaves the
            // whole node out.
            return this.h;
        }
        internal override string ToJSON(Highcharts highcharts)
        {
            // ToJSON reads the cached table as it stands; before ToHashtable has filled it, this
            // returns an empty string.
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
