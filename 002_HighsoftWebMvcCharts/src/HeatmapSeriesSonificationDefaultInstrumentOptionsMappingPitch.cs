using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// The pitch refers to the frequency or human perception of how high or low a sound is. Within this module, the pitch decides which note is played within each instrument preset.
    /// </summary>
    public class HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPitch : BaseObject
    {

		/// <summary>
		/// Each default is kept in a private twin so that only values changed from it are
		/// serialised.
		/// </summary>
		public HeatmapSeriesSonificationDefaultInstrumentOptionsMappingPitch()
        {
			
			// With these defaults the pitch is taken from y within the y axis, from c2 up to c6,
			// so a new object emits nothing.
			this.MapTo =  this.MapTo_DefaultValue = "y";
			
			this.Max =  this.Max_DefaultValue = "c6";
			
			this.Min =  this.Min_DefaultValue = "c2";
			
			// The default list is a separate instance, and the check below compares by reference.
			// Assigning any other list, even an empty one, sends "scale", while filling the
			// default list in place sends nothing.
			this.Scale =  this.Scale_DefaultValue = new List<double>();
			
			this.Within =  this.Within_DefaultValue = "yAxis";
			
            this.CustomFields = new Hashtable();
        }

		/// <summary>
		/// The value to map to the pitch of the note. Opposed to the `x` option, with the `y`
		/// option you can for example map the pitch by data values rather than the order.
		/// </summary>
        public   string  MapTo
        {
            get;
            set;
        }

        private   string  MapTo_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// When using scale, each value of the scale determines the point at which to stop
		/// changing the frequency and using the `max` value instead. Each scale value can be
		/// described as a percentage between 0 and 1.
		/// </summary>
        public   string  Max
        {
            get;
            set;
        }

        private   string  Max_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// When using scale, each value of the scale determines the point at which to stop
		/// changing the frequency and using the `min` value instead. Each scale value can be
		/// described as a percentage between 0 and 1.
		/// </summary>
        public   string  Min
        {
            get;
            set;
        }

        private   string  Min_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// An optional scale for mapping to pitch. Can be used to make a non-linear mapping of  frequencies. Set as an array of percentages between 0 and 1 on the relative pitch scale, with a minimum of two values. The frequency will remain `minimum` value until the data value reaches the first element in the array, then `max` frequency once it reaches the last element.
		/// </summary>
        public   List<double>  Scale
        {
            get;
            set;
        }

        private   List<double>  Scale_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Use a different axis to base the mapping off rather than the data itself. Note
		/// that the data point has to be mappable to the axis for this to work. If not, you
		/// will only get the minimum value for each point. Valid values are ``yAxis`` and
		/// ``xAxis``. Since 11.3.0**Requires**: modules/sonification, modules/highcharts-more
		/// </summary>
        public   string  Within
        {
            get;
            set;
        }

        private   string  Within_DefaultValue
        {
            get;
            set;
        }

		/// <summary>
		/// Use this property to add client-side events not supported by the API.
		/// </summary>
        public Hashtable CustomFields
        {
            get;
            set;
        }

        private Hashtable h = new Hashtable();
        internal override Hashtable ToHashtable(Highcharts highcharts)
        {
            
			
			// Once entries exist the cached table is returned, so property changes after that
			// first non-empty build are ignored.
			if (h.Count > 0)
			{
				return h;
			}
// String defaults are compared by value, so setting MapTo back to "y" leaves it out of the output.
if (this.MapTo != this.MapTo_DefaultValue)
            {
                h.Add("mapTo", MapTo);
            }
            
			if (this.Max != this.Max_DefaultValue)
            {
                h.Add("max", Max);
            }
            
			if (this.Min != this.Min_DefaultValue)
            {
                h.Add("min", Min);
            }
            
			if (this.Scale != this.Scale_DefaultValue)
            {
                h.Add("scale", Scale);
            }
            
			if (this.Within != this.Within_DefaultValue)
            {
                h.Add("within", Within);
            }
            
			// CustomFields are merged last, so a custom key such as "max" cannot override a typed
			// setting that was already added.
			if (CustomFields.Count > 0)
            {
                foreach (object key in CustomFields.Keys)
                {
                    if (!h.ContainsKey(key)){
                        h.Add(key, CustomFields[key]);
                    }
                }
            }

			return h;
        }

        internal override string ToJSON(Highcharts highcharts)
        {
            // Emits only the cached table; call ToHashtable first or this returns an empty string.
            if (h.Count > 0)
			{
				return Newtonsoft.Json.JsonConvert.SerializeObject(h);
			}
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Building the table also caches it for ToJSON.
            return ToHashtable(highcharts).Count > 0;
        }
        
        
    }
}
