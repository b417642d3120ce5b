using System;
using System.Collections;
using Highsoft.Web.Mvc.Charts.Rendering;


namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Hover halo options: attributes, opacity and size.
    /// </summary>
    public class PlotOptionsPolygonStatesHoverHalo : BaseObject
    {
        private Hashtable h = new Hashtable();

        public PlotOptionsPolygonStatesHoverHalo()
        {
            // Attributes and Opacity default to null, so any value assigned to them is written.
            // Size defaults to 10.
            this.Attributes = this.Attributes_DefaultValue = null;
            this.Opacity = this.Opacity_DefaultValue = null;
            this.Size = this.Size_DefaultValue = 10;
            CustomFields = new Hashtable();
        }

        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }

        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }

        public double? Size { get; set; }
        private double? Size_DefaultValue { get; set; }
        public Hashtable CustomFields { get; set; }

        /// <summary>
        /// Generate a Hashtable object of current PlotOptionsPolygonStatesHoverHalo instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>Hashtable</returns>
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            // The cached table is returned once non-empty, and later edits are ignored.
            if (h.Count > 0)
                return h;
            
            // This is an object reference comparison. Any non-null object counts as changed and is
            // serialized as is.
            if (Attributes != Attributes_DefaultValue)
            {
                h.Add("attributes", Attributes);
            }
            // Any non-null opacity is written, including 0.
            if (Opacity != Opacity_DefaultValue)
            {
                h.Add("opacity", Opacity);
            }
            // A size of 10 is omitted, while 0 or null is written.
            if (Size != Size_DefaultValue)
            {
                h.Add("size", Size);
            }
            // Custom keys already present as typed settings are skipped.
            if (CustomFields.Count > 0)
                foreach (var customField in CustomFields.Keys)
                {
                    if (!h.ContainsKey(customField))
                    {
                        h.Add(customField, CustomFields[customField]);
                    }
                }
                
            return h;
        }

        /// <summary>
        /// Generate JSON string of current PlotOptionsPolygonStatesHoverHalo instance for Hashtable-to-JSON conversion
        /// </summary>
        /// <returns>string</returns>
        internal override string ToJSON(Highcharts highcharts)
        {
            // Serializes the cache only. The result is an empty string if it was never filled.
            if (h.Count > 0)
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            return "";
        }

        /// <summary>
        /// Check of current PlotOptionsPolygonStatesHoverHalo instance is dirty (differs from default value)
        /// </summary>
        /// <returns>Boolean value indicating if current instance is dirty (differs from default)</returns>
        internal override bool IsDirty(Highcharts highcharts)
        {
            // The parent hover object writes "halo" only when this returns true.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
