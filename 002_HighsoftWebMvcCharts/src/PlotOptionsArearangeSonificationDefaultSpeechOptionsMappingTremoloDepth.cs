using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Tremolo depth.</summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloDepth : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted pairs. It is filled on the first non-empty ToHashtable call and then
    	/// frozen.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingTremoloDepth()
    	{
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: depth
    	/// </summary>
    	/// <returns>
    	///  Hashtable - user values. It returns hashtable so you can combine it	
    	///  with your hashtable configuration.	
    	/// </returns>
    	public Hashtable CustomFields { get; set; }

    	/// <summary>
    	///  Method converts all parameters and configurations to Hastable	
    	///  that is used as input for renderer.	
    	/// </summary>
    	internal override Hashtable ToHashtable(Highcharts highcharts)
    	{
    		// Save all data
    		if (h.Count > 0)
    		{
    			// Returns the frozen table. The parent Tremolo also calls this method through
    			// IsDirty before ToHashtable.
    			return h;
    		}
    		

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				if (!h.ContainsKey(property))
    				{
    					// Custom fields are the only content this class emits.
    					h.Add(property, CustomFields[property]);
    				}
    			}
    		}

    		return h;
    	} // methods

    	/// <summary>
    	///  Method that converts data structure to JSON	
    	///  that is used on client side.	
    	/// </summary>
    	internal override String ToJSON(Highcharts highcharts)
    	{
    		// Save all data
    		if (h.Count > 0)
    		{
    			// return JSON string
    			return JsonConvert.SerializeObject(h);
    		}
    		// This returns an empty string, not "{}", when the table is empty.
    		return "";
    	} // methods

    	/// <summary>
    	///  This method check dirty flag on each options' instance.	
    	/// </summary>
    	internal override bool IsDirty(Highcharts highcharts)
    	{
    		// The parent calls this first, so the cache is filled before the parent's own
    		// ToHashtable call.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
