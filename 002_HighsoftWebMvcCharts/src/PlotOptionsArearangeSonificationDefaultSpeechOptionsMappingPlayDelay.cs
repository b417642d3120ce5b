using System;
using Newtonsoft.Json;
using System.Collections;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>Play delay in milliseconds.</summary>
    public partial class PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingPlayDelay : BaseObject
    {
    	/// <summary>
    	/// Holds the emitted key/value pairs. It is filled at most once with non-empty content and
    	/// then reused.
    	/// </summary>
    	private Hashtable h = new Hashtable();
    	/// <summary>Constructor passing default values.</summary>
    	public PlotOptionsArearangeSonificationDefaultSpeechOptionsMappingPlayDelay()
    	{
    					CustomFields = new Hashtable();
    						
    	} // constructor

    	/// <summary>
    	///  Store custom fields from users and pass them to Highcharts instance
    	///  This is user for hash configuration keys with user parameters.	
    	///  You can use it to add any values you want.	
    	///  For example: playDelay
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
    			// After the first non-empty result, CustomFields changes are ignored.
    			return h;
    		}
    		

    			// Save other configurations
    		if (CustomFields.Count > 0)
    		{
    			foreach (var property in CustomFields.Keys)
    			{
    				if (!h.ContainsKey(property))
    				{
    					// Each value is stored as the same object reference. The value is not
    					// copied.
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
    		// This reports whether any custom field was emitted, and caches the table as a side
    		// effect.
    		return (ToHashtable(highcharts).Count > 0);
    	}
    } // class
} // namespace
