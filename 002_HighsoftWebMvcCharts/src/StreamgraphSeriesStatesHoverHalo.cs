using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Halo options for hovered points: attributes, opacity and size. Only values that differ from
    /// their defaults are written.
    /// </summary>
    public class StreamgraphSeriesStatesHoverHalo : BaseObject
    {
        /// <summary>
        /// Attributes and Opacity default to null and Size defaults to 10. A fresh object produces
        /// no output.
        /// </summary>
        public StreamgraphSeriesStatesHoverHalo()
        {
            Attributes = Attributes_DefaultValue = null;
            System.Nullable<double> aopacity;
            aopacity = null;
            Opacity_DefaultValue = aopacity;
            Opacity = aopacity;
            var aSize = 10d;
            Size_DefaultValue = aSize;
            Size = aSize;
            CustomFields = new System.Collections.Hashtable();
        }
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        /// <summary>
        /// (Highmaps) The attributes to apply to halo. Defaults for regular
        /// points to:  \{ "fill": pointColor, "fill-opacity": 0.25 \}  Default
        /// options for map points apply in a separate [default setup](\{\} in
        /// plotOptions.map.states.hover.halo.attributes).
        /// </summary>
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        /// <summary>
        /// The opacity of the halo.
        /// </summary>
        public System.Nullable<double> Opacity { get; set; }
        private System.Nullable<double> Opacity_DefaultValue { get; set; }
        /// <summary>
        /// The pixel size of the halo. For point markers this is the radius of
        /// the halo. Defaults to 10.
        /// </summary>
        public System.Nullable<double> Size { get; set; }
        private System.Nullable<double> Size_DefaultValue { get; set; }
        /// <summary>
        /// Provides the option to set custom options on object.
        /// </summary>
        public System.Collections.Hashtable CustomFields { get; set; }
        #region Internals
        /// <summary>
        /// The table is built once and then returned unchanged. Any non-null Attributes or Opacity,
        /// and any Size other than 10, is written.
        /// </summary>
        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Attributes is typed object, so this compares references. Any non-null object differs
            // from the null default and is written as given.
            if (Attributes != Attributes_DefaultValue)
            {
                h.Add("attributes", Attributes);
            }
            if (Opacity != Opacity_DefaultValue)
            {
                h.Add("opacity", Opacity);
            }
            if (Size != Size_DefaultValue)
            {
                h.Add("size", Size);
            }
            // A custom field whose key was already written by a typed option is skipped.
            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key))
                    {
                        h.Add(key, CustomFields[key]);
                    }
                }
            }
            return h;
        }
        /// <summary>
        /// Serializes only what ToHashtable has already stored. Before that call, or when the table
        /// stayed empty, the result is an empty string.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            return "";
        }
        /// <summary>
        /// Dirty when any halo option differs from its default or a custom field exists.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
        #endregion
    }
}
