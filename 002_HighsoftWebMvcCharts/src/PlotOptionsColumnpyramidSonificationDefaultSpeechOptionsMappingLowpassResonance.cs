using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Default mapping options for the speech synthesis. With this, one does not have to re-declare the mappings for each point.<br><br>Note that these can be overridden for each individual point using the `sonification.point.mapping` setting.
    /// </summary>
    public partial class PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassResonance : BaseObject
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingLowpassResonance()
        {
            CustomFields = new System.Collections.Hashtable();
        }

        [JsonExtensionData(WriteData = true, ReadData = false)]
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Only custom fields fill this table. If none are set, IsDirty is false and "resonance" is
        /// not written.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // The cached table is reused. Building it twice would add the same keys again and make
            // Hashtable.Add throw.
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
