using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option class with no typed properties, so only entries in CustomFields reach the output.
    /// </summary>
    public class PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloSpeed : Highsoft.Web.Mvc.Charts.BaseObject 
    {
		private Hashtable h = new Hashtable();
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingTremoloSpeed()
        {

   			this.CustomFields = new Hashtable();
        }


      	public Hashtable CustomFields { get; set; }

	    internal override Hashtable ToHashtable(Highcharts highcharts)
	    {
			// The result is cached. Once h is non-empty, later edits to CustomFields are ignored.
			if (h.Count > 0) return h;

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // A key already in h is not overwritten.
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
		// This returns an empty string until ToHashtable has added at least one entry to h.
		if (h.Count > 0)
		{
			return JsonConvert.SerializeObject(h);
		}
        return "";
	}

	    internal override bool IsDirty(Highcharts highcharts)
	    {
		    // With no custom fields this is false, so the parent Tremolo omits "speed".
		    return ToHashtable(highcharts).Count > 0;
	    }
	}
}
