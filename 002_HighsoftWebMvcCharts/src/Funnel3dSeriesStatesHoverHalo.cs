namespace Highsoft.Web.Mvc.Charts
{
    using System.Collections;
	
    using Newtonsoft.Json;

    /// <summary>
    /// Options for adding a halo around the marker when hovering.
    /// </summary>
    public class Funnel3dSeriesStatesHoverHalo : BaseObject
    {
        /// <summary>
        /// The private backing collection used to hold the dirtiness properties from the serialization
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// Initializes a new instance of the Funnel3dSeriesStatesHoverHalo class.
        /// </summary>
        public Funnel3dSeriesStatesHoverHalo()
        {
            // Attributes is an object compared by reference against null, so any non-null value,
            // even an empty one, is emitted.
            this.Attributes = this.Attributes_DefaultValue = null;
            // A null opacity default leaves the library's own halo opacity in effect.
            this.Opacity = this.Opacity_DefaultValue = default(double?);
            // The default size of 10 px must match the library's value. Setting it to 10 emits
            // nothing.
            this.Size = this.Size_DefaultValue = 10;
            this.CustomFields = new Hashtable();
        }

        //Fields
        /// <summary>
        /// Gets or sets Attributes
        /// 
        /// A collection of SVG attributes to override the appearance of the halo, for example `fill`, `stroke` and `stroke - width`.
        /// </summary>
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Opacity
        /// 
        /// Opacity for the halo unless a specific fill is overridden using the `attributes` setting. Note that Highcharts is only able to apply opacity to colors of hex or rgb(a) formats.
        /// </summary>
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }
        /// <summary>
        /// Gets or sets Size
        /// 
        /// The pixel size of the halo. For point markers this is the radius of the halo. For pie slices it is the width of the halo outside the slice. For bubbles it defaults to 5 and is the width of the halo outside the bubble.
        /// </summary>
        public double? Size { get; set; }
        private double? Size_DefaultValue { get; set; }
        /// <summary>
        /// Add non - existing fields to this collection in order for the serialization to process them
        /// </summary>
        public Hashtable CustomFields { get; set; }

        #region "Serializer"
        /// <summary>
        /// Serializes this object's properties and sub - properties 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The first non-empty table is kept and returned as is, so later edits are not
            // emitted.
            if (this.h.Count > 0)
            {
                return this.h;
            }

            //Properties
            if (this.Attributes != this.Attributes_DefaultValue)
            {
                this.h.Add("attributes", this.Attributes);
            }
            // Any number, including 0, differs from the null default and is emitted.
            if (this.Opacity != this.Opacity_DefaultValue)
            {
                this.h.Add("opacity", this.Opacity);
            }
            // Null differs from 10 and is emitted as "size": null.
            if (this.Size != this.Size_DefaultValue)
            {
                this.h.Add("size", this.Size);
            }

            //Adding in the Custom Fields
            if (this.CustomFields.Count > 0)
            {
                // Custom keys come after the typed ones and cannot replace an emitted typed value.
                foreach(var key in this.CustomFields.Keys)
                {
                    // This guard keeps Hashtable.Add from throwing on a duplicate key.
                    if (!this.h.ContainsKey(key))
                    {
                        this.h.Add(key, this.CustomFields[key]);
                    }
                }
            }
            // Returns an empty table when nothing changed, and the parent hover then omits "halo".
            return this.h;
        }

        /// <summary>
        /// Serializes this object's properties and sub - properties to JSON 
        /// </summary>
        /// <returns>A collection of dirty properties and sub - properties in JSON</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // The JSON comes from the cached table only, so ToHashtable or IsDirty must run first.
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        /// <summary>
        /// Identifies if this object's properties and sub - properties contains any dirty entries
        /// </summary>
        /// <returns>A boolean representing if the object is dirty</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // Calling this fills the cache as a side effect.
            return this.ToHashtable(highcharts).Count > 0;
        }
        #endregion "Serializer"
    }
}
