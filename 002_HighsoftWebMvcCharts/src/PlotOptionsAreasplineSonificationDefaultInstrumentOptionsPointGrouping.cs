using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Point grouping for instrument tracks. Only values that differ from the constructor defaults
    /// are emitted.
    /// </summary>
    public class PlotOptionsAreasplineSonificationDefaultInstrumentOptionsPointGrouping : Highsoft.Web.Mvc.Charts.BaseObject 
    {
		private Hashtable h = new Hashtable();
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsPointGrouping()
        {
            this.Algorithm_DefaultValue = this.Algorithm = Highsoft.Web.Mvc.Charts.PlotOptionsAreasplineSonificationDefaultInstrumentOptionsPointGroupingAlgorithm.Minmax;
            // Enabled is nullable. Setting it to null differs from the default true, so "enabled":
            // null is emitted.
            this.Enabled_DefaultValue = this.Enabled = true;
            // The default span is 15. Setting GroupTimespan to 15 emits nothing, while 15.5 emits
            // "groupTimespan": 15.5.
            this.GroupTimespan_DefaultValue = this.GroupTimespan = 15;
            this.Prop_DefaultValue = this.Prop = "y";

   			this.CustomFields = new Hashtable();
        }


    	/// <summary>
        /// Determines what data value should be used to calculate the value for each grouped data point.
        /// </summary>
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm { get; set; }
        private PlotOptionsAreasplineSonificationDefaultInstrumentOptionsPointGroupingAlgorithm Algorithm_DefaultValue { get; set; }

    	/// <summary>
        /// Whether to group non-visible data points together to avoid playing too many audio markers at once. Enabling this also detects gaps and marks the start and end of a gap with a low "connector" note.
        /// </summary>
        public bool? Enabled { get; set; }
        private bool? Enabled_DefaultValue { get; set; }

    	/// <summary>
        /// The approximate time span in milliseconds over which data points should be grouped. If the time difference between two adjacent data points is less than this, they will be grouped, so the resulting group may have a larger time span. The actual time span of each grouped data point is present in the &lt;code&gt;play-time&lt;/code&gt; option of the audio marker.
        /// </summary>
        public double? GroupTimespan { get; set; }
        private double? GroupTimespan_DefaultValue { get; set; }

    	/// <summary>
        /// If the series data is not a simple numerical array, specify which property of the data options to use when grouping the points.
        /// </summary>
        public string Prop { get; set; }
        private string Prop_DefaultValue { get; set; }

      	public Hashtable CustomFields { get; set; }

	    internal override Hashtable ToHashtable(Highcharts highcharts)
	    {
			// The result is cached. Property changes made after the first non-empty result are
			// ignored.
			if (h.Count > 0) return h;
            // Algorithm
            if (this.Algorithm != this.Algorithm_DefaultValue)
            {
                // The enum name is emitted with its first letter lowered. For example, Minmax
                // becomes "minmax".
                this.h.Add("algorithm", highcharts.FirstCharacterToLower(this.Algorithm.ToString()));
            }
                
    
            // Enabled
            if (this.Enabled != this.Enabled_DefaultValue)
            {
                this.h.Add("enabled", this.Enabled);
            }
                
    
            // GroupTimespan
            if (this.GroupTimespan != this.GroupTimespan_DefaultValue)
            {
                // The nullable comparison is true when exactly one side is null, or when the
                // values differ.
                this.h.Add("groupTimespan", this.GroupTimespan);
            }
                
    
            // Prop
            if (this.Prop != this.Prop_DefaultValue)
            {
                this.h.Add("prop", this.Prop);
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Typed keys are added first. A custom "prop" or "enabled" entry is therefore
                    // skipped.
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
		    // This is true when any option differs from its default or a custom field exists.
		    return ToHashtable(highcharts).Count > 0;
	    }
	}
}
