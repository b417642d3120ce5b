/*
 * Builds the option table for the cluster label's text color, holding only values that differ from
 * their defaults plus any custom entries. ToHashtable fills a private table once and returns that
 * same table while it is non-empty, so later changes are not picked up. ToJSON serializes only
 * what ToHashtable already stored and returns an empty string before that.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// CSS styles for the cluster label.
    /// </summary>
    public class ScatterSeriesClusterDataLabelsStyle : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterSeriesClusterDataLabelsStyle" /> class.
        /// </summary>
        public ScatterSeriesClusterDataLabelsStyle()
        {
            Color = Color_DefaultValue = "contrast";
            CustomFields = new System.Collections.Hashtable();
        }
     
        /// <summary>
        /// The color of the text.
        /// </summary>
        public string Color { get; set; }
    
        private string Color_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // Strings compare by value, so setting Color to "contrast" again writes nothing.
            if (Color != Color_DefaultValue) {
                h.Add("color", Color);
            }


            if (CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    // A custom "color" key is skipped when Color was already written, so the
                    // property wins.
                    if (!h.ContainsKey(key))
                        h.Add(key, CustomFields[key]);
                }
            }

            return h;
        }

        internal override string ToJSON(Highcharts highcharts) {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return (this.ToHashtable(highcharts).Count > 0);
        }
    }
}
