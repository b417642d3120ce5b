namespace Highsoft.Web.Mvc.Charts
{
    using Highsoft.Web.Mvc.Charts.Rendering;

    /// <summary>Options for the guide box displayed while dragging.</summary>
    public class PlotOptionsScatterDragDropGuideBox : BaseObject
    {
        private System.Collections.Hashtable h = new System.Collections.Hashtable();

        /// <summary>
        /// Contains only the nested default-state style, plus custom fields. An untouched Default
        /// leaves this table empty, so the parent omits "guideBox".
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A cached non-empty table is reused. Empty results are recomputed on each call.
            if (h.Count > 0) {
                return h;
            }
            if(this.Default.IsDirty(highcharts)) {
				h.Add("default", this.Default.ToHashtable(highcharts));
			}
            // Custom fields can supply keys, but they never replace "default" once it has been
            // added.
            if (CustomFields.Count > 0) {
				foreach (var customFieldKey in CustomFields.Keys) {
					if (!h.ContainsKey(customFieldKey)) {
						h.Add(customFieldKey, CustomFields[customFieldKey]);
					}
				}
			}
            return h;
        }

        /// <summary>
        /// Relies on the cache, so it yields an empty string before the table has been built.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0) {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts) {
            return ToHashtable(highcharts).Count > 0;
        }

        /// <summary>Style options for the guide box default state.</summary>
        public PlotOptionsScatterDragDropGuideBoxDefault Default { get; set; }
        private PlotOptionsScatterDragDropGuideBoxDefault Default_DefaultValue { get; set; }

        /// <summary>Custom fields allows to attach custom configuration properties that are not part of the Highcharts API. For example, this could be useful for storing additional information about points or series. </summary>
        public System.Collections.Hashtable CustomFields { get; set; }

        /// <summary>
        /// Default holds the same instance as its private default. Only IsDirty on it decides
        /// whether it is emitted.
        /// </summary>
        public PlotOptionsScatterDragDropGuideBox()
        {
            Default = Default_DefaultValue = new PlotOptionsScatterDragDropGuideBoxDefault();
			CustomFields = new System.Collections.Hashtable();
        }
    }
}
