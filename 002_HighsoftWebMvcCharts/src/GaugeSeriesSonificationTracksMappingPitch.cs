using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
/// <summary>
/// Pitch mapping function for the instrument.
/// </summary>

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Emits only options whose value differs from the defaults set in the constructor, then any
    /// custom fields.
    /// </summary>
    public class GaugeSeriesSonificationTracksMappingPitch : BaseObject
    {
        Hashtable h = new Hashtable();

        public GaugeSeriesSonificationTracksMappingPitch () {
			MapTo = MapTo_DefaultValue = "y";
			Max = Max_DefaultValue = "c6";
			Min = Min_DefaultValue = "c2";
			Scale = Scale_DefaultValue = new List<double>();
			Within = Within_DefaultValue = "yAxis";
			CustomFields = new Hashtable();
		}

        /// <summary>
        /// Defines what data value from the point to map to the pitch axis. For sonification, usually `y` is used. In the sonification.mapping.pitch options, this value must be a value defined in `series.pointArrayMap` option for the series, where `y` is included by default.
        /// </summary>
        public string MapTo { get; set; }

        private string MapTo_DefaultValue { get; set; }

        /// <summary>
        /// The highest pitch to use in the mapping. Notes are internally a range between C0 and C8.![](/images/examples/Piano_Key_Layout.jpg)
        /// </summary>
        public string Max { get; set; }

        private string Max_DefaultValue { get; set; }

        /// <summary>
        /// The lowest pitch to use in the mapping. Notes are internally a range between C0 and C8.![](/images/examples/Piano_Key_Layout.jpg)
        /// </summary>
        public string Min { get; set; }

        private string Min_DefaultValue { get; set; }

        /// <summary>
        /// An array that describes the shape of the pitch mapping function. It is an array of values corresponding to the mapped data scale. The default value differs between the data mapped dimension and can be a function to describe the pitch differences more graphically.
        /// </summary>
        public List<double> Scale { get; set; }

        private List<double> Scale_DefaultValue { get; set; }

        /// <summary>
        /// If the data in the chart has a logical minimum, or a desired treshold for sonification, it should be set here. Value can either be the name of a series or an axis. If the value conforms to `series.pointArrayMap`, the value can be just the name of a value object, ie. `x` or `y`.
        /// </summary>
        public string Within { get; set; }

        private string Within_DefaultValue { get; set; }

        /// <summary>
        /// A collection of all custom fields added to this class.
        /// </summary>
        /// <returns>Hashtable</returns>
        public Hashtable CustomFields { get; set; }

        internal override Hashtable ToHashtable(Highcharts highcharts) {
            if (h.Count > 0) {
                return h;
            }

            // Strings compare by value here, so setting MapTo back to "y" emits nothing, while
            // null differs from the default and is emitted as null.
            if (MapTo != MapTo_DefaultValue) {
				h.Add("mapTo", MapTo);
			}

			if (Max != Max_DefaultValue) {
				h.Add("max", Max);
			}

			if (Min != Min_DefaultValue) {
				h.Add("min", Min);
			}

			// Scale is a List and != compares references: items added to the default list leave it
			// equal and unemitted, while any newly assigned list is emitted, even an empty one.
			if (Scale != Scale_DefaultValue) {
				h.Add("scale", Scale);
			}

			if (Within != Within_DefaultValue) {
				h.Add("within", Within);
			}

            // Custom keys are added only when absent, so a custom "max" cannot replace Max once
            // Max was emitted.
            if (CustomFields.Count > 0) {
                foreach (var obj in CustomFields.Keys) {
                    if ( !h.ContainsKey(obj) ) {
                        h.Add(obj, CustomFields[obj]);
                    }
                }
            }

            return h;
        }
        
		internal override string ToJSON(Highcharts highcharts) {
			if (h.Count > 0) {
				return JsonConvert.SerializeObject(h);
			}

			return "";
		}

		internal override bool IsDirty(Highcharts highcharts) {
			return ToHashtable(highcharts).Count > 0;
		}
	}

}
