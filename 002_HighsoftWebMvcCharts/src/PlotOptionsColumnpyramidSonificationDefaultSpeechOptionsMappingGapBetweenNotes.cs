using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Default mapping options for the speech synthesis. With this, one does not have to re-declare the mappings for each point.<br><br>Note that these can be overridden for each individual point using the `sonification.point.mapping` setting.
    /// </summary>
    public partial class PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingGapBetweenNotes : BaseObject
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingGapBetweenNotes()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        [JsonExtensionData(WriteData = true, ReadData = false)]
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only custom fields are gathered here. An empty CustomFields leaves the table empty, and
        /// the parent then omits this object.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // A filled table is reused as is. This keeps IsDirty followed by ToHashtable from
            // adding duplicate keys.
            if (h.Count > 0) {
                return h;
            }
            if (CustomFields.Count > 0) {
                foreach (var key in CustomFields.Keys) {
                    if (!h.ContainsKey(key)) {
                        h.Add(key,CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
