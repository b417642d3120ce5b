using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Pitch mapping. Each property is written out only when it differs from the default set in the
    /// constructor.
    /// </summary>
    public class PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingPitch : Highsoft.Web.Mvc.Charts.BaseObject 
    {
		private Hashtable h = new Hashtable();
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingPitch()
        {
            // Each property and its default start as the same value. That is why an untouched
            // property is left out of the output.
            this.MapTo_DefaultValue = this.MapTo = "y";
            this.Max_DefaultValue = this.Max = "c6";
            this.Min_DefaultValue = this.Min = "c2";
            // The default is a fresh empty list compared by reference. Assigning any other list,
            // even an empty one, emits "scale". Adding items to this default list in place emits
            // nothing.
            this.Scale_DefaultValue = this.Scale = new List<double>();
            this.Within_DefaultValue = this.Within = "yAxis";

   			this.CustomFields = new Hashtable();
        }


    	/// <summary>
        /// Specify what point options to read a data value from. Requires the data points to be objects, either processed from arrays via pointArrayMap, or directly declared as objects.
        /// </summary>
        public string MapTo { get; set; }
        private string MapTo_DefaultValue { get; set; }

    	/// <summary>
        /// The maximum frequency that the audio instrument will play. Frequencies higher that this will be clamped to the max value.
        /// </summary>
        public string Max { get; set; }
        private string Max_DefaultValue { get; set; }

    	/// <summary>
        /// The minimum frequency that the audio instrument will play. Frequencies lower that this will be clamped to the min value.
        /// </summary>
        public string Min { get; set; }
        private string Min_DefaultValue { get; set; }

    	/// <summary>
        /// A scale to map frequencies on. The values should be relative, from lower frequencies to higher. For example, a maqam scale in D with quarter-tone intervals: &lt;code&gt;[293.66, 311.13, 330, 349.23, 369.99, 392, 415.3, 440, 466.16, 493.88]&lt;/code&gt;.
        /// </summary>
        public List<double> Scale { get; set; }
        private List<double> Scale_DefaultValue { get; set; }

    	/// <summary>
        /// What axis to map the frequency on. This affects the frequency calculation in that the value is mapped between the axis' min and max values, rather than the chart's min and max y values.
        /// </summary>
        public string Within { get; set; }
        private string Within_DefaultValue { get; set; }

      	public Hashtable CustomFields { get; set; }

	    internal override Hashtable ToHashtable(Highcharts highcharts)
	    {
			// The result is cached. After the first non-empty result, later property changes are
			// not reflected.
			if (h.Count > 0) return h;
            // MapTo
            if (this.MapTo != this.MapTo_DefaultValue)
            {
                // String comparison is by value. Setting MapTo back to "y" leaves the key out.
                this.h.Add("mapTo", this.MapTo);
            }
                
    
            // Max
            if (this.Max != this.Max_DefaultValue)
            {
                this.h.Add("max", this.Max);
            }
                
    
            // Min
            if (this.Min != this.Min_DefaultValue)
            {
                this.h.Add("min", this.Min);
            }
                
    
            // Scale
            if (this.Scale != this.Scale_DefaultValue)
            {
                // This is a reference inequality test on the list, not a content comparison.
                this.h.Add("scale", this.Scale);
            }
                
    
            // Within
            if (this.Within != this.Within_DefaultValue)
            {
                this.h.Add("within", this.Within);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed keys are added first. A custom field with the same name, such as
                    // "max", is therefore skipped.
                    if (!h.ContainsKey(key)) h.Add(key, CustomFields[key]);
                }
            }
			return h;
		}
	
    /// <summary>
	/// Convert instance to a JSON object.
	/// </summary>
	/// <param name="highcharts">A reference to the Highcharts object. Used for debugging.</param>
	/// <returns>A string containing this object in JSON notation.</returns>
    internal override string ToJSON(Highcharts highcharts)
    {
		// This returns an empty string until ToHashtable has filled h.
		if (h.Count > 0)
		{
			return JsonConvert.SerializeObject(h);
		}
        return "";
	}

	    internal override bool IsDirty(Highcharts highcharts)
	    {
		    // This is true when any typed property differs from its default or any custom field
		    // exists.
		    return ToHashtable(highcharts).Count > 0;
	    }
	}
}
