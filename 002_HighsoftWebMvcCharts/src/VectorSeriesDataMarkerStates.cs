/*
 * Groups the hover, normal and select marker states. Each one is emitted under its own key only
 * when that nested object's IsDirty reports entries, and CustomFields keys not already present are
 * added after them. The table h is cached once it is non-empty, so when the parent marker calls
 * IsDirty and then ToHashtable, the table is built only once.
 */
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    public class VectorSeriesDataMarkerStates: BaseObject
    {
        private Hashtable h = new Hashtable();
        /// <summary>
        /// All three nested objects are created here and must stay non-null, because ToHashtable
        /// calls IsDirty on them without a check.
        /// </summary>
        public VectorSeriesDataMarkerStates() 
        {
            this.Hover = this.Hover_DefaultValue = new VectorSeriesDataMarkerStatesHover();
            this.Normal = this.Normal_DefaultValue = new VectorSeriesDataMarkerStatesNormal();
            this.Select = this.Select_DefaultValue = new VectorSeriesDataMarkerStatesSelect();
            this.CustomFields = new Hashtable();
        }

        public VectorSeriesDataMarkerStatesHover Hover { get; set; }
        private VectorSeriesDataMarkerStatesHover Hover_DefaultValue { get; set; }

        public VectorSeriesDataMarkerStatesNormal Normal { get; set; }
        private VectorSeriesDataMarkerStatesNormal Normal_DefaultValue { get; set; }

        public VectorSeriesDataMarkerStatesSelect Select { get; set; }
        private VectorSeriesDataMarkerStatesSelect Select_DefaultValue { get; set; }

        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable (Highcharts highcharts) 
        {
            if (h.Count > 0) return this.h;

            // Hashtable doesn't keep insertion order, so the JSON key order need not follow hover,
            // normal, select.
            if ( this.Hover.IsDirty (highcharts) ) {
                h.Add ("hover", this.Hover.ToHashtable (highcharts));
            }
            if ( this.Normal.IsDirty (highcharts) ) {
                h.Add ("normal", this.Normal.ToHashtable (highcharts));
            }
            if ( this.Select.IsDirty (highcharts) ) {
                h.Add ("select", this.Select.ToHashtable (highcharts));
            }
            // A custom "hover", "normal" or "select" key is skipped when the matching nested state
            // has already been written.
            if (this.CustomFields.Count > 0) {
                foreach (object key in CustomFields.Keys) {
                    if (!this.h.ContainsKey(key)) {
                        this.h.Add(key, CustomFields[key]);
                    }
                }
            }
            return this.h;
        }

        internal override string ToJSON (Highcharts highcharts) 
        {
            if (h.Count > 0) {
                return JsonConvert.SerializeObject (this.h);
            }
            return "";
        }

        /// <summary>
        /// Calling this fills h as a side effect, which ToJSON then relies on.
        /// </summary>
        internal override bool IsDirty (Highcharts highcharts) 
        {
            return ToHashtable (highcharts).Count > 0;
        }
    }
}
