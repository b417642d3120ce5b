using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Tremolo mapping made of two nested option objects, depth and speed.
    /// </summary>
    public class PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremolo : Highsoft.Web.Mvc.Charts.BaseObject 
    {
		private Hashtable h = new Hashtable();
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremolo()
        {
            // The default and current values share one instance. Depth and Speed are therefore
            // tested with IsDirty rather than by comparing references.
            this.Depth_DefaultValue = this.Depth = new PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloDepth();
            this.Speed_DefaultValue = this.Speed = new PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloSpeed();

   			this.CustomFields = new Hashtable();
        }


    	/// <summary>
        /// Sonification of chart series by tremolo. A tremolo is a rapid linear change of voice volume up or down, with a given depth and speed.
        /// </summary>
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth { get; set; }
        private PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloDepth Depth_DefaultValue { get; set; }

    	/// <summary>
        /// Sonification of chart series by tremolo. A tremolo is a rapid linear change of voice volume up or down, with a given depth and speed.
        /// </summary>
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed { get; set; }
        private PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloSpeed Speed_DefaultValue { get; set; }

      	public Hashtable CustomFields { get; set; }

	    internal override Hashtable ToHashtable(Highcharts highcharts)
	    {
			// The result is cached. Nested changes made after the first non-empty result are not
			// reflected.
			if (h.Count > 0) return h;
            // Depth
            if (this.Depth.IsDirty(highcharts))
            {
                // The nested object's hashtable is stored directly, so it is serialized as a JSON
                // object.
                this.h.Add("depth", this.Depth.ToHashtable(highcharts));
            }

            // Speed
            if (this.Speed.IsDirty(highcharts))
            {
                this.h.Add("speed", this.Speed.ToHashtable(highcharts));
            }

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Custom fields come after "depth" and "speed", so a custom key of either name
                    // is skipped.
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
		    // This is true when either nested object is dirty or a custom field exists.
		    return ToHashtable(highcharts).Count > 0;
	    }
	}
}
