/*
 * Turns label style settings into a hashtable for JSON output. It emits only a font size or weight
 * that differs from its constructor default, plus any custom fields. ToHashtable fills the shared
 * table h once, and IsDirty calls it. ToJSON serializes h only if it is already filled, so
 * ToHashtable or IsDirty must run first.
 */
namespace Highsoft.Web.Mvc.Charts
{
    using Highsoft.Web.Mvc.Charts.Rendering;

    public class PlotOptionsScatterLabelStyle : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once h has an entry, later property changes are ignored; with nothing set, the table
            // is rebuilt on every call.
            if (h.Count > 0) {
                return h;
            }
            // Strings compare by value, so setting FontSize to "0.8em" again emits nothing.
            if (this.FontSize != FontSize_DefaultValue) {
                h.Add("fontSize", this.FontSize);
            }
            
            if (this.FontWeight != FontWeight_DefaultValue) {
                h.Add("fontWeight", this.FontWeight);
            }
            if (CustomFields.Count > 0) {
				foreach (var customFieldKey in CustomFields.Keys) {
					// Custom keys never overwrite emitted ones: a custom "fontWeight" is dropped
					// when FontWeight was emitted.
					if (!h.ContainsKey(customFieldKey)) {
						h.Add(customFieldKey, CustomFields[customFieldKey]);
					}
				}
			}
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Returns an empty string, not "{}", when nothing was collected.
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        /// <summary>
        /// Fills h as a side effect.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }

        public string FontSize { get; set; }
        private string FontSize_DefaultValue { get; set; }

        public string FontWeight { get; set; }
        private string FontWeight_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        public PlotOptionsScatterLabelStyle()
        {
            FontSize = FontSize_DefaultValue = "0.8em";
			FontWeight = FontWeight_DefaultValue = "bold";
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
