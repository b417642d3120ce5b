using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Holds the halo options for the selected state of an area-range series. Only values that
    /// differ from their defaults go into the output.
    /// </summary>
    public class PlotOptionsArearangeStatesSelectHalo :Highsoft.Web.Mvc.Charts.BaseObject
    {
        /// <summary>
        /// Each property starts equal to its default, so a new instance produces an empty table.
        /// </summary>
        public PlotOptionsArearangeStatesSelectHalo()
        {
            Attributes = Attributes_DefaultValue = null;
            Opacity = Opacity_DefaultValue = null;
            Size = Size_DefaultValue = 10;
            CustomFields = new Hashtable();
        }

        /// <summary>
        /// Cache for the built table. Once it has entries, ToHashtable returns it as is, and later
        /// property changes are not picked up.
        /// </summary>
        private Hashtable h = new Hashtable();

        /// <summary>
        /// A collection of attributes for the area.
        /// </summary>
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        /// <summary>
        /// Opacity for the halo unless a specific fill is overridden by
        /// the `attributes` setting. Note that Highcharts is only able to
        /// apply opacity to colors of hex or rgb(a) formats.
        /// </summary>
        public double? Opacity { get; set; }
        private double? Opacity_DefaultValue { get; set; }
        /// <summary>
        /// Size of the halo ring.
        /// </summary>
        public double? Size { get; set; }
        private double? Size_DefaultValue { get; set; }
        /// <summary>
        /// A collection of key value pairs not currently available in the Highcharts API wrapper.
        /// </summary>
        public Hashtable CustomFields { get; set; }
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return this.h;
            // This compares references because the property is typed object. Any non-null value
            // counts as set, since the default is null.
            if (Attributes != Attributes_DefaultValue)
                this.h.Add("attributes",Attributes);
            if (Opacity != Opacity_DefaultValue)
                this.h.Add("opacity",Opacity);
            // Size starts at 10, so only a value other than 10 (including null) is written out.
            if (Size != Size_DefaultValue)
                this.h.Add("size",Size);
            // Custom fields never overwrite a key already written from a typed property. For
            // example, a custom "size" is dropped when Size is 12.
            if (CustomFields.Count > 0)
                foreach(var key in CustomFields.Keys)
                    if (!this.h.ContainsKey(key))
                        this.h.Add(key, CustomFields[key]);
      
            return this.h;
        }
        /// <summary>
        /// Serializes only the cached table. If ToHashtable has not yet filled it, this returns an
        /// empty string, not "{}".
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
                return JsonConvert.SerializeObject(this.h);
            return "";
        }
        /// <summary>
        /// Building the table is what decides dirtiness, so this call also fills the cache.
        /// </summary>
        internal override bool IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
