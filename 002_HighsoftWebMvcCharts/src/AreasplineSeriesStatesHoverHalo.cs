using System;
using System.Collections;
using Newtonsoft.Json;
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Options for the halo appearing around the hovered point in line-type series as well as outside the hovered slice in pie charts. By default the halo is filled by the current point or series color with an opacity of 0.25\. The halo can be disabled by setting the `halo` option to `null`.
    /// </summary>
    public class AreasplineSeriesStatesHoverHalo : BaseObject
    {
        private Hashtable h = new Hashtable();
        public AreasplineSeriesStatesHoverHalo()
        {
            // Attributes is an object compared by reference, so any non-null value is emitted.
            Attributes = Attributes_DefaultValue = null;
            {
                // Opacity defaults to null, so any number, including 0, is emitted.
                Double? OpacityValue = null;
                Opacity_DefaultValue = OpacityValue;
                Opacity = OpacityValue;
                {
                    Double? SizeValue = 10;
                    Size_DefaultValue = SizeValue;
                    Size = SizeValue;
				    CustomFields = new Hashtable();
                }
            }
        }
        /// <summary>
        /// A collection of SVG attributes to override the appearance of the halo, for example `fill`, `stroke` and `stroke-width`.
        /// </summary>
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        /// <summary>
        /// The opacity of the halo for hover state.
        /// </summary>
        public Double? Opacity { get; set; }
        private Double? Opacity_DefaultValue { get; set; }
        /// <summary>
        /// The pixel size of the halo for hover state. For point markers this is the radius of the halo. For pie slices it is the width of the halo outside the slice. For bubbles it defaults to 5px and for line markers it defaults to 10px
        /// </summary>
        public Double? Size { get; set; }
        private Double? Size_DefaultValue { get; set; }
		/// <summary>
        /// An entity to overwrite properties of the hashtable
        /// </summary>
		public Hashtable CustomFields { get; set; }


		/// <summary>
		/// Emits only changed options plus custom fields whose keys are not yet used. The result is
		/// cached once non-empty.
		/// </summary>
		internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            // Reference comparison: a new object with the same contents as another still counts as
            // changed.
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
            if(CustomFields.Count > 0)
            {
                foreach(var item in CustomFields.Keys)
                {
                    if (!h.ContainsKey(item))
                        h.Add(item, CustomFields[item]);
                }
            }



            return h;
        }
        
		/// <summary>
		/// Serializes the cached table only, and returns an empty string if ToHashtable has not
		/// produced entries.
		/// </summary>
		internal override String ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(h);
            }
            return "";
        }
        
		/// <summary>
		/// Also builds the cache as a side effect.
		/// </summary>
		internal override Boolean IsDirty(Highcharts highcharts)
        {
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
