using Newtonsoft.Json;
using System;
using System.Collections;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the halo appearing around the hovered point in line-type
    /// series as well as outside the hovered slice in pie charts. By default
    /// the halo is filled by the current point or series color with an
    /// opacity of 0.25. The halo can be disabled by setting the `halo` option
    /// to `null`.
    ///
    /// </summary>
    public class Pyramid3dSeriesStatesHoverHalo : BaseObject
    {
        /// <summary>
        /// Cache of exported settings. Once it is non-empty it is returned unchanged.
        /// </summary>
        private Hashtable h = new Hashtable();
        /// <summary>
        /// Attributes and Opacity default to null and Size defaults to 10. Only departures from
        /// these are exported.
        /// </summary>
        public Pyramid3dSeriesStatesHoverHalo()
        {
            Attributes = this.Attributes_DefaultValue = null;
            double? doubleOpacity;
            doubleOpacity = null;
            this.Opacity = this.Opacity_DefaultValue = doubleOpacity;
            Opacity = doubleOpacity;
            double? doubleSize = 10;
            this.Size = this.Size_DefaultValue = doubleSize;
            Size = doubleSize;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// A collection of SVG attributes to override the appearance of the
        /// halo, for example `fill` or `stroke-width`.
        ///
        /// </summary>
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }

        /// <summary>
        /// Opacity for the halo unless a specific fill is overridden using the
        /// `attributes` setting. Note that Highcharts is only able to apply
        /// opacity to colors of hex or rgb(a) formats.
        ///
        /// </summary>
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }

        /// <summary>
        /// The pixel size of the halo. For point markers this is the radius of
        /// the halo. For pie slices it is the width of the halo outside the
        /// slice.
        ///
        /// </summary>
        public double? Size { get; set; }
        private double? Size_DefaultValue { get; set; }

        /// <summary>
        /// Allows user to set arbitrary Hashtable structures and export them
        /// to chart configuration. <br /><br />Returned result will be merged
        /// with other chart widget objects.<br /><br />To create proper,
        /// Javascript-like properties structure - due to custom fields with
        /// different set among many CWOs, use nested Hashtables:<code>
        /// SampleWidgetObject obj = new SampleWidgetObject();<br /> Hashtable
        /// structure = new Hashtable();<br /> Hashtable buttons= new
        /// Hashtable();<br /> Hashtable enabled = new Hashtable();<br />
        /// buttons.Add("enabled", enabled);<br /> structure.Add("buttons",
        /// buttons);<br /><br />obj.CustomFields = structure;</code>
        /// Produces:<code>structure : { navigation : { buttonOptions :
        /// {enabled : false}}}</code>
        /// </summary>
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Builds the table in the order attributes, opacity, size, then custom fields.
        /// </summary>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return this.h;
            }

            // Attributes is typed as object, so != compares references. Any non-null value differs
            // from the null default.
            if (this.Attributes != this.Attributes_DefaultValue)
            {
                this.h.Add("attributes", this.Attributes);
            }

            double? doubleOpacity = this.Opacity;
            var doubleOpacityDefault = this.Opacity_DefaultValue;
            // Null matches the null default. Any number, including 0, is exported.
            if (!(doubleOpacity == doubleOpacityDefault))
            {
                this.h.Add("opacity", this.Opacity);
            }

            double? doubleSize = this.Size;
            var doubleSizeDefault = this.Size_DefaultValue;
            // An exact match with 10 is omitted. Null is exported as a change.
            if (!(doubleSize == doubleSizeDefault))
            {
                this.h.Add("size", this.Size);
            }


            // Custom keys already set by the typed options are skipped.
            if (this.CustomFields.Count > 0)
            {
                foreach (object cField in this.CustomFields.Keys)
                {
                    if (!h.ContainsKey(cField))
                    {
                        h.Add(cField, this.CustomFields[cField]);
                    }
                }
            }


            return h;
        }

        /// <summary>
        /// Serializes the cache only. It returns an empty string before any ToHashtable call.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            return h.Count <= 0 ? "" : JsonConvert.SerializeObject(h);
        }

        /// <summary>
        /// The hover state exports "halo" only when this returns true.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            var h = this.ToHashtable(highcharts);
            return h.Count > 0;
        }
    }
}
