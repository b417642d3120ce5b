using Newtonsoft.Json;
using System.Collections;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// A specific border or halo styling for any marker. See the documentation
    /// for marker.halo for more info.
    /// </summary>
    public class SplineSeriesStatesHoverHalo
        : BaseObject
    {
        /// <summary>
        /// Presentational attributes for the halo.
        /// </summary>
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        /// <summary>
        /// The opacity of the halo for each individual point.
        /// </summary>
        public System.Nullable<double> Opacity { get; set; }
        private System.Nullable<double> Opacity_DefaultValue { get; set; }
        /// <summary>
        /// The pixel size of the halo. For point markers this is the radius of the
        /// halo. For pie slices it is the width of the halo outside the slice. For bubbles
        /// it defaults to 5 and is the width of the halo on the outer side of the bubble.
        /// </summary>
        public System.Nullable<double> Size { get; set; }
        private System.Nullable<double> Size_DefaultValue { get; set; }

        public System.Collections.Hashtable CustomFields { get; set; }

        private Hashtable h = new Hashtable();

        /// <summary>
        /// Constructor
        /// </summary>
        public SplineSeriesStatesHoverHalo()
            : base()
        {
            // Size uses 10 as its baseline, while Attributes and Opacity use null, so any value
            // assigned to those two is emitted.
            this.Attributes = this.Attributes_DefaultValue = null;
            this.Opacity = this.Opacity_DefaultValue = null;
            this.Size = this.Size_DefaultValue = 10;
            this.CustomFields = new System.Collections.Hashtable();

        }

        /// <summary>
        /// Builds the table of halo options that differ from the constructor values.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // Once the table is filled it is reused, and later property changes are not reflected.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // Attributes is an object compared by reference, so any non-null value is emitted,
            // even one whose contents match an earlier one.
            if (this.Attributes != this.Attributes_DefaultValue)
            {
                this.h.Add("attributes", this.Attributes);
            }
            if (this.Opacity != this.Opacity_DefaultValue)
            {
                this.h.Add("opacity", this.Opacity);
            }
            // Setting Size to null counts as a change from 10 and emits "size": null.
            if (this.Size != this.Size_DefaultValue)
            {
                this.h.Add("size", this.Size);
            }
            if (this.CustomFields.Count > 0)
            {
                foreach (var key in this.CustomFields.Keys)
                {
                    // A custom field with the key "size", "opacity" or "attributes" is dropped in
                    // favour of the typed value.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // This returns "" unless ToHashtable has already filled the table.
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return this.ToHashtable(highcharts).Count > 0;
        }
    }
}
