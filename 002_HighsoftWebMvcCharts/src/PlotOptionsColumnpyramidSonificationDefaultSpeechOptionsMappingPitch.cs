using Newtonsoft.Json;
using System.Collections.Generic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    ///  Default mapping options for the speech synthesis. With this, one does not have to re-declare the mappings for each point.<br><br>Note that these can be overridden for each individual point using the `sonification.point.mapping` setting.
    /// </summary>
    /// <remarks>
    /// Since 11.2.0 
    /// </remarks>
    public partial class PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsMappingPitch()
        {
            // Every setting starts equal to its default, so a new object writes nothing until
            // something is changed.
            MapTo = MapTo_DefaultValue = "y";
            Max = Max_DefaultValue = "c6";
            Min = Min_DefaultValue = "c2";
            // Scale is compared by reference. Only assigning a different list, even an empty one,
            // gets it written. Adding items to the default list does not.
            Scale = Scale_DefaultValue = new List<double>();
            Within = Within_DefaultValue = "yAxis";
            CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// What property to map the pitch scale to.
        /// </summary>
        [JsonProperty("mapTo")]
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// Maximum value for the x-axis mapping. Defaults to the highest frequency of the instruments.
        /// </summary>
        [JsonProperty("max")]
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// Minimum value to use for x-axis mapping. Defaults to the lowest frequency of the instruments used that are in use by the mapping.
        /// </summary>
        [JsonProperty("min")]
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

        [JsonProperty("scale")]
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// Within what range to pitch the instruments. Scales instrument pitch within a series, point or chart.
        /// </summary>
        [JsonProperty("within")]
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

        [JsonExtensionData(WriteData = true, ReadData = false)]
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            // A filled table is returned unchanged, so later edits are not seen and IsDirty then
            // ToHashtable do not add keys twice.
            if (h.Count > 0) {
                return h;
            }
            // Strings compare by value. Setting a property back to its default text leaves it out,
            // and setting it to null writes null.
            if (MapTo != MapTo_DefaultValue) {
                h.Add("mapTo", MapTo);
            }
            if (Max != Max_DefaultValue) {
                h.Add("max", Max);
            }
            if (Min != Min_DefaultValue) {
                h.Add("min", Min);
            }
            if (Scale != Scale_DefaultValue) {
                h.Add("scale", Scale);
            }
            if (Within != Within_DefaultValue) {
                h.Add("within", Within);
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
