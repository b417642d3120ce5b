using System.Collections.Generic;
using Highsoft.Web.Mvc.Charts.Rendering;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Configuration for pitch speech event.
    /// </summary>
    public class PlotOptionsScatterSonificationDefaultSpeechOptionsMappingPitch : BaseObject
    {
        /// <summary>
        /// Holds the built options. After the first build it is never rebuilt, so later property
        /// changes are ignored.
        /// </summary>
        private System.Collections.Hashtable h = new System.Collections.Hashtable();
        public PlotOptionsScatterSonificationDefaultSpeechOptionsMappingPitch()
        {
			// Each property starts equal to its private default, so an untouched property is left
			// out of the output.
			this.MapTo = MapTo_DefaultValue = "y";
			this.Max = Max_DefaultValue = "c6";
			this.Min = Min_DefaultValue = "c2";
			// The default is a new empty list. The check below compares references, so a different
			// empty list counts as changed and is emitted as "scale": [], while adding items to
			// this same list is never emitted.
			this.Scale = Scale_DefaultValue = new List<double>();
			this.Within = Within_DefaultValue = "yAxis";
			CustomFields = new System.Collections.Hashtable();
        }

        /// <summary>
        /// Point property to map to pitch.
        /// </summary>
        public string MapTo { get; set; }
			private string MapTo_DefaultValue { get; set; }
        /// <summary>
        /// Scale speech playback pitch mapping up to a certain value.
        /// </summary>
        public string Max { get; set; }
			private string Max_DefaultValue { get; set; }
        /// <summary>
        /// Scale speech playback pitch mapping down to a certain value.
        /// </summary>
        public string Min { get; set; }
			private string Min_DefaultValue { get; set; }
        /// <summary>
        /// Map a series of values to individual pitch values using a linear scale. If there are two values, the first is mapped to the lowest value, and the last value is mapped to the highest. If there are more than two values provided, the intermediate values are spread out linearly across the provided range.
        ///
        /// This is useful when you have particular point values you wish to map to a certain pitch, or if the value axis is logarithmic.
        /// </summary>
        public List<double> Scale { get; set; }
			private List<double> Scale_DefaultValue { get; set; }
        /// <summary>
        /// If using speech with a highcharts/modules/sonification module, pitch must also be mapped within the value axis context. Possible values are `yAxis` and `xAxis`.
        /// </summary>
        public string Within { get; set; }
			private string Within_DefaultValue { get; set; }
        public System.Collections.Hashtable CustomFields { get; set; }

        internal override System.Collections.Hashtable ToHashtable(Highcharts highcharts)
        {
            // A non-empty table means it was built before. An empty result is built again on each
            // call.
            if (this.h.Count > 0)
            {
                return this.h;
            }
            // MapTo
            if (MapTo != MapTo_DefaultValue) {
                this.h.Add("mapTo", MapTo);
            }
			// Max
            if (Max != Max_DefaultValue) {
                this.h.Add("max", Max);
            }
			// Min
            if (Min != Min_DefaultValue) {
                this.h.Add("min", Min);
            }
			// Scale
            if (Scale != Scale_DefaultValue) {
                this.h.Add("scale", Scale);
            }
			// Within
            if (Within != Within_DefaultValue) {
                this.h.Add("within", Within);
            }
			// Custom keys never overwrite a named option. For example, a custom "max" is dropped
			// once Max differs from "c6".
			if (CustomFields.Count > 0)
    		{
        		foreach (var key in CustomFields.Keys)
            	{
                	if (!this.h.ContainsKey(key))
                	{
						this.h.Add(key, CustomFields[key]);
                	}
            	}
    		}
			
			return this.h;
        }

        /// <summary>
        /// Returns only the cached table. An empty string means either nothing has been built yet
        /// or the built table is empty.
        /// </summary>
        internal override string ToJSON(Highcharts highcharts)
        {
            if (this.h.Count > 0)
            {
                return JsonConvert.SerializeObject(this.h);
            }
            return "";
        }

        internal override bool IsDirty(Highcharts highcharts)
        {
            // Builds and caches the table as a side effect.
            return ToHashtable(highcharts).Count > 0;
        }
    }
}
