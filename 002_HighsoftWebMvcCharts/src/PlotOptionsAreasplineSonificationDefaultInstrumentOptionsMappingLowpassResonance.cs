using System;
using System.Collections;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Option class with no typed properties, so only entries in CustomFields reach the output.
    /// </summary>
    public class PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingLowpassResonance : Highsoft.Web.Mvc.Charts.BaseObject 
    {
		private Hashtable h = new Hashtable();
        public PlotOptionsAreasplineSonificationDefaultInstrumentOptionsMappingLowpassResonance()
        {

   			this.CustomFields = new Hashtable();
        }


      	public Hashtable CustomFields { get; set; }

	    internal override Hashtable ToHashtable(Highcharts highcharts)
	    {
			// The result is cached. Once h holds any entry, later changes to CustomFields are not
			// picked up.
			if (h.Count > 0) return h;

            if (CustomFields.Count > 0)
            {
                foreach (var key in CustomFields.Keys)
                {
                    // Keys already in h are skipped, so a duplicate key keeps its first value.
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
		// ToJSON reads h as it stands. Before ToHashtable has filled it, this returns an empty
		// string.
		if (h.Count > 0)
		{
			return JsonConvert.SerializeObject(h);
		}
        return "";
	}

	    internal override bool IsDirty(Highcharts highcharts)
	    {
		    // The object counts as dirty only when at least one custom field exists.
		    return ToHashtable(highcharts).Count > 0;
	    }
	}
}
