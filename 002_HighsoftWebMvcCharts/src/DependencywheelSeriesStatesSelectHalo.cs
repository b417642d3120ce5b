using System;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Halo options for the selected state. Values equal to the defaults are omitted.
    /// </summary>
    public class DependencywheelSeriesStatesSelectHalo : BaseObject
    {
        private Hashtable h = new Hashtable();
        
        ///<summary>
        ///A collection of SVG attributes to override the appearance of
        ///the halo, for example `fill`, `stroke` and `stroke-width`.
        ///</summary>
        public object Attributes { get; set; }
        private object Attributes_DefaultValue { get; set; }
        
        ///<summary>
        ///Opacity for the halo unless a specific fill is overridden using
        ///the `attributes` setting.
        ///@type{number} @apioption plotOptions.series.states.select.halo.opacity
        ///</summary>
        public Double? Opacity { get; set; }
        private Double? Opacity_DefaultValue { get; set; }
        
        ///<summary>
        ///The pixel size of the halo ring.
        ///</summary>
        public Double? Size { get; set; }
        private Double? Size_DefaultValue { get; set; }
        
        public Hashtable CustomFields { get; set; }

        

        public DependencywheelSeriesStatesSelectHalo()
        {
            Attributes = Attributes_DefaultValue = null;
			Opacity = Opacity_DefaultValue = null;
			Size = Size_DefaultValue = 10;
			CustomFields = new Hashtable();
        }

        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return h;
            }
            
            // Attributes is typed as object, so the test is by reference. Any non-null value is
            // written, even one with no entries.
            if (Attributes != Attributes_DefaultValue)
			{
				h.Add("attributes", Attributes);
			}
			// The default is null, so any number is written, including 0.
			if (Opacity != Opacity_DefaultValue)
			{
				h.Add("opacity", Opacity);
			}
			// A size of 10 is the default and is left out. A size of 12 gives {"size":12.0}.
			if (Size != Size_DefaultValue)
			{
				h.Add("size", Size);
			}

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
        /// Key order in the JSON follows Hashtable enumeration, not the order of the Add calls.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (h.Count > 0)
            {
                return JsonConvert.SerializeObject(h);
            }
            
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            return (ToHashtable(highcharts).Count > 0);
        }
    }
}
